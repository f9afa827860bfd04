using System.Drawing;
using IXVEVO.Mfp.App.Framework;
using System.Collections.Generic;
using System;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	public partial class HPListItem : System.IComparable, IContainControlHelper,IHPControlSecurity
    {
        #region Member variables
        /// <summary>
        /// No IME icon until ImeListIconType is set.
        /// </summary>
        private HPImeIconMode mImeIconMode = HPImeIconMode.None;
		private HPDataBindings mHPDataBindings;

		[Browsable(false)]
		internal object ViewData { get; private set; }

		[DefaultValue(false)]
		public bool PropagateNameToGraphic { get; set; }
		
        public HPImeIconMode ImeListIconType
        {
            get { return mImeIconMode; }
            set { mImeIconMode = value; }
        }

		/// <summary>
		/// Created on first read, so callers never get null and items that never bind carry no
		/// bindings object.
		/// </summary>
		public HPDataBindings HPDataBindings
		{
			get
			{
				if (mHPDataBindings == null)
				{
					mHPDataBindings = new HPDataBindings();
				}
				return mHPDataBindings;
			}
		}

        private IHPControlHelper mHelper = null;

        /// <summary>
        /// implements IContainControlHelper
        /// </summary>
        public IHPControlHelper ControlHelper
        {
            get { return mHelper; }
            set { mHelper = value; }
        }

        /// <summary>
        /// The empty delegate means the field is never null, so it can be raised with no null check
        /// even after every handler is removed.
        /// </summary>
        private EventHandler mDataChanged = delegate { };

        /// <summary>
        /// implement IContainControlHelper, it is not used in list items
        /// </summary>
        public event EventHandler DataChanged
        {
            add { mDataChanged += value; }
            remove { mDataChanged -= value; }
        }
      
        private IStringInfo mStringInfo;
        private string mName;
        private string mImageNormalName;
        private Image mImageNormal;
        private string mImageDisabledName;
        private Image mDisabledImage;
        private bool mSelected;
        private object mValue;
        private object mData;
        private string mText;
        /// <summary>
        /// Every item reports one line unless a subclass overrides Lines; there is no setter.
        /// </summary>
        private int mLines = 1;
        private bool mLocalize;
        private bool mEnabled = true;
        private bool mInContention = false;
        private bool mVisible = true;
        private object mTag;
        #endregion
        #region security member variables

        private bool mSecurityEnabled;
        private IList<IPermissionData> mPermissionData;
        #endregion
        #region Constructors

        public HPListItem()
        {
        }
        #endregion

        #region Events
        /// <summary>
        /// Starts with an empty delegate so HasSelected can raise it without a null check.
        /// </summary>
        private EventHandler mListItemSelectedChanged = delegate { };

        public event EventHandler ListItemSelectedChanged
        {
            add { mListItemSelectedChanged += value; }
            remove { mListItemSelectedChanged -= value; }
        }
        #endregion
        #region Properties

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public IXVEVO.Mfp.App.Framework.StringInfo StringInfo
        {
            // The getter returns null when the stored IStringInfo is not a StringInfo.
            get { return mStringInfo as IXVEVO.Mfp.App.Framework.StringInfo; }
            set { mStringInfo = value; }
        }

        public Image ImageNormal
        {
            get { return mImageNormal; }
            set { mImageNormal = value; }
        }

        public Image DisabledImage
        {
            get { return mDisabledImage; }
            set { mDisabledImage = value; }
        }

        /// <summary>
        /// Setting Selected directly raises no ListItemSelectedChanged; only gaining focus through
        /// Focused does.
        /// </summary>
        public bool Selected
        {
            get
            {
                return this.mSelected;
            }
            set
            {
                this.mSelected = value;
            }
        }

        public virtual object Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public object Data
        {
            get { return this.mData; }
            set { mData = value; }
        }

        public virtual string Text
        {
            get { return mText; }
            set { mText = value; }
        }

        public virtual int Lines
        {
            get { return mLines; }
        }

        public bool Localize
        {
            get { return mLocalize; }
            set { mLocalize = value; }
        }

        public bool Enabled
        {
            get { return mEnabled; }
            set { mEnabled = value; }
        }

        /// <summary>
        /// The InContention property is false for keyboard controls, or any other sort of
        /// control to which a Touchscreen event may activate but not click it.
        /// </summary>
        public bool InContention
        {
            get { return mInContention; }
            set { mInContention = value; }
        }

        public bool Visible
        {
            get { return mVisible; }
            set { mVisible = value; }
        }

        public object Tag
        {
            get { return mTag; }
            set { mTag = value; }
        }

        /// <summary>
        /// if set listitem disabled if don't have permission
        /// </summary>
        public bool SecurityEnabled
        {
            get { return mSecurityEnabled; }
            set { mSecurityEnabled = value; }
        }

        /// <summary>
        /// Created on first read, so Permissions is never null and VerifyPermission can read Count
        /// safely.
        /// </summary>
        public IList<IPermissionData> Permissions
        {
            get {
                if (mPermissionData == null)
                    mPermissionData = new List<IPermissionData>();
                return mPermissionData; 
            }
        }

        private EventHandler mFocusChanged = delegate { };
        private bool mFocused;  // initially set false
        private object mStateObject = null;
        private bool mStateFlag;

        public event EventHandler FocusChanged
        {
            add { mFocusChanged += value; }
            remove { mFocusChanged -= value; }
        }

        /// <summary>
        /// if the ListItem contains a control that reacts to focus and acknowledges it, this property is
        /// used to verify whether the list item is in focus or not. 
        /// </summary>
        public bool Focused
        {
            get { return mFocused; }
            set 
            {
                // Only a real change does anything, so setting the same value again raises no
                // FocusChanged.
                if (mFocused != value)
                {
                    mFocused = value;
                    // Selection happens before FocusChanged is raised, so handlers of FocusChanged
                    // already see the item selected.
                    if (mFocused)
                        HasSelected();  // conditional list are active only when selected and focused
                    // The HPEventArgs carries no properties, so handlers get Control null and
                    // IsFocused false.
                    this.mFocusChanged(this, new HPEventArgs());
                }
            }
        }

       
        #endregion

        #region IComparable Members

        /// <summary>
        /// Orders list items by their text.
        /// </summary>
        public int CompareTo(object obj)
        {
            HPListItem other = obj as HPListItem;
            // An argument that is null or not an HPListItem sorts before this item (result 1); a
            // null Text sorts before any non-null Text under string.Compare.
            return (other == null) ? 1 : string.Compare(Text, other.Text, StringComparison.CurrentCulture);
        }

        #endregion

        #region IHPControlSecurity Members

        private bool mPermissionVerified;

        /// <summary>
        /// The item may be used when security is off or its permission was verified; else a password is needed.
        /// </summary>
        public CheckPermissionResult CheckPermission()
        {
            // Permitted when security is off or VerifyPermission last succeeded; otherwise the
            // caller has to ask for a password.
            return (!SecurityEnabled || mPermissionVerified) ? CheckPermissionResult.Permitted : CheckPermissionResult.PasswordRequired;
        }

        /// <summary>
        /// An item without permission data (or without security) needs no verification; one with permission
        /// data is verified by the list holding it.
        /// </summary>
        public bool VerifyPermission()
        {
            // This overwrites any earlier result: with security on and at least one permission
            // entry, calling it sets the verified flag back to false.
            mPermissionVerified = !SecurityEnabled || Permissions.Count == 0;
            return mPermissionVerified;
        }

        /// <summary>
        /// Forgets a verified permission so the user is asked again.
        /// </summary>
        public void ResetPermission()
        {
            mPermissionVerified = false;
        }

        #endregion

        /// <summary>
        /// The item got the focus: it becomes the selected item.
        /// </summary>
        private void HasSelected()
        {
            // An item that is already selected raises no second ListItemSelectedChanged.
            if (!mSelected)
            {
                mSelected = true;
                mListItemSelectedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// List box that shows this item.
        /// </summary>
        public HPListBox ListBox { get; set; }
    }
}
