/*
 * Home screen access point for signing in or out. It holds the display state, text, images and
 * placement that the home screen reads. The watched properties (display state, application state,
 * visibility, description, popup message, showing, title and both image names) store their value
 * through UpdateProperty on a ThreadSafeEventHelper. That same helper holds the subscribers of the
 * matching Changed event, which attach through custom add and remove accessors. Identifiers,
 * positions and type are plain fields with no events. Colors and client identifier are fixed, and
 * Dispose only drops two references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public partial class SignInAccessPoint : IHomeScreenAccessPoint, IDisposable
    {
        private const string cSignOut = "cSignoutButton";
        private const string cSignIn  = "cSignIn";
        #region Members
        /// <summary>
        /// Starts false and can be changed through the public setter, but VisibleChildren keeps
        /// reporting false whatever this holds.
        /// </summary>
        private bool mIsContainer = false;
        /// <summary>
        /// Starts deactivated; only this class can change it, through the private setter.
        /// </summary>
        private DisplayState mAppDisplayState = DisplayState.Deactivated;
        /// <summary>
        /// Each watched property has its own helper, so a subscriber to one property's Changed
        /// event is kept apart from the subscribers of the others.
        /// </summary>
        private ThreadSafeEventHelper mAppDisplayStateChangedHelper = new ThreadSafeEventHelper();
        private AppState mApplicationState;
        private ThreadSafeEventHelper mApplicationStateChangedHelper = new ThreadSafeEventHelper();
        private bool mVisible = false;
        private ThreadSafeEventHelper mVisibleChangedHelper = new ThreadSafeEventHelper();
        private string mDescription;
        private ThreadSafeEventHelper mDescriptionChangedHelper = new ThreadSafeEventHelper();
        private string mDescriptionId;
        private string mPopupMessage;
        private ThreadSafeEventHelper mPopupMessageChangedHelper = new ThreadSafeEventHelper();
        private bool mShowing;
        private ThreadSafeEventHelper mShowingChangedHelper = new ThreadSafeEventHelper();
        private string mTitle;
        private ThreadSafeEventHelper mTitleChangedHelper = new ThreadSafeEventHelper();
        private string mTitleId;
        private ThreadSafeEventHelper mDisabledImageNameChangedHelper = new ThreadSafeEventHelper();
        private string mDisabledImageName;
        private ThreadSafeEventHelper mUpImageNameChangedHelper = new ThreadSafeEventHelper();
        private string mUpImageName;

        private BindingList<IHomeScreenAccessPoint> mBranchChildren;  // just here to make the interface work, this AP cannot be a container
        private string mClientIdentifier;
        private Color mBackColor;
        private string mContainerIdentifier;
        private string mSigninAccessPointName;
        private IHPControlHelper mControlHelper;
        private Color mFontColor;
        private string mIdentifier;
        private IMainFormData mMainFormInfo;
        private IList<IPermissionData> mPermissionObjects;
        private int mEntryPosition;
        private int mJobTicketPriority;
        private string mType;
        #endregion

        #region IRumAccessPoint Members
        public bool IsContainer
        {
            get { return this.mIsContainer; }
            set { this.mIsContainer = value; }
        }

        /// <summary>
        /// Fixed at false, independent of IsContainer.
        /// </summary>
        public bool VisibleChildren
        {
            get { return false; }
        }

        /// <summary>
        /// The private setter discards any value, so this returns whatever mBranchChildren holds,
        /// which is null unless set inside the class and again null after Dispose.
        /// </summary>
        public BindingList<IHomeScreenAccessPoint> AccessPointChildren
        {
            get { return this.mBranchChildren; }
            private set {}
        }

        /// <summary>
        /// Read-only from outside; writes go through the same helper that holds the
        /// AppDisplayStateChanged subscribers.
        /// </summary>
        public DisplayState AppDisplayState
        {
            get { return this.mAppDisplayState; }
            private set { this.mAppDisplayStateChangedHelper.UpdateProperty(ref this.mAppDisplayState, value); }
        }

        public event EventHandler AppDisplayStateChanged
        {
            // Subscriptions are stored in the helper rather than in a compiler-generated field, so
            // the helper that updates the value also holds the handlers.
            add { this.mAppDisplayStateChangedHelper.EventHandler += value; }
            remove { this.mAppDisplayStateChangedHelper.EventHandler -= value; }
        }

        public AppState ApplicationState
        {
            get
            {
                return this.mApplicationState;
            }
            private set
            {
                this.mApplicationStateChangedHelper.UpdateProperty(ref this.mApplicationState, value);
            }
        }

        public event EventHandler ApplicationStateChanged
        {
            add { this.mApplicationStateChangedHelper.EventHandler += value; }
            remove { this.mApplicationStateChangedHelper.EventHandler -= value; }
        }

        /// <summary>
        /// The setter is public, unlike AppDisplayState and Showing, so any holder of the access
        /// point can change visibility.
        /// </summary>
        public bool Visible
        {
            get 
            {
                return this.mVisible;
            }
            set
            {
                this.mVisibleChangedHelper.UpdateProperty(ref this.mVisible, value);
            }
        }

        public event EventHandler VisibleChanged
        {
            add { this.mVisibleChangedHelper.EventHandler += value; }
            remove { this.mVisibleChangedHelper.EventHandler -= value; }
        }

        public string Description
        {
            get
            { 
                return this.mDescription;
            }
            set
            {
                this.mDescriptionChangedHelper.UpdateProperty(ref this.mDescription, value);
            }
        }

        public event EventHandler DescriptionChanged
        {
            add { this.mDescriptionChangedHelper.EventHandler += value; }
            remove { this.mDescriptionChangedHelper.EventHandler -= value; }
        }

        /// <summary>
        /// A plain identifier with no change event, unlike Description.
        /// </summary>
        public string DescriptionId
        {
            get
            { 
                return this.mDescriptionId;
            }
            set 
            {
                this.mDescriptionId = value;
            }
        }

        /// <summary>
        /// An empty string counts as set and stops the fallback. Example: with Description set and
        /// the popup never set, the description is returned; after the popup is set to empty, empty
        /// is returned.
        /// </summary>
        public string PopupMessage
        {
            get
            {
                // if client has not set the popup message, return description
                return this.mPopupMessage == null ? this.Description : this.mPopupMessage;
            }
            set
            {
                // Setting null brings back the fallback to Description.
                this.mPopupMessageChangedHelper.UpdateProperty(ref this.mPopupMessage, value);
            }
        }

        public event EventHandler PopupMessageChanged
        {
            add { this.mPopupMessageChangedHelper.EventHandler += value; }
            remove { this.mPopupMessageChangedHelper.EventHandler -= value; }
        }

        /// <summary>
        /// Only this class can change Showing; outside code can only read it and subscribe.
        /// </summary>
        public bool Showing
        {
            get
            {
                return this.mShowing;
            }
            private set 
            {
                this.mShowingChangedHelper.UpdateProperty(ref this.mShowing, value);
            }
        }

        public event EventHandler ShowingChanged
        {
            add { this.mShowingChangedHelper.EventHandler += value; }
            remove { this.mShowingChangedHelper.EventHandler -= value; }
        }
        
        public string Title
        {
            get
            { 
                return this.mTitle;
            }
            set
            {
                this.mTitleChangedHelper.UpdateProperty(ref this.mTitle, value);
            }
        }

        public event EventHandler TitleChanged
        {
            add { this.mTitleChangedHelper.EventHandler += value; }
            remove { this.mTitleChangedHelper.EventHandler -= value; }
        }

        /// <summary>
        /// Like DescriptionId, a plain identifier with no change event.
        /// </summary>
        public string TitleId
        {
            get
            { 
                return this.mTitleId;
            }
            set 
            {
                this.mTitleId = value;
            }
        }

        public event EventHandler DisabledImageNameChanged
        {
            add { this.mDisabledImageNameChangedHelper.EventHandler += value; }
            remove { this.mDisabledImageNameChangedHelper.EventHandler -= value; }
        }

        public string DisabledImageName
        {
            get { return this.mDisabledImageName; }
            set { this.mDisabledImageNameChangedHelper.UpdateProperty(ref this.mDisabledImageName, value); }
        }
        
        public event EventHandler UpImageNameChanged
        {
            add { this.mUpImageNameChangedHelper.EventHandler += value; }
            remove { this.mUpImageNameChangedHelper.EventHandler -= value; }
        }

        /// <summary>
        /// Both image names go through their own helpers, so changing one image does not touch the
        /// other's subscribers.
        /// </summary>
        public string UpImageName
        {
            get { return this.mUpImageName; }
            set { this.mUpImageNameChangedHelper.UpdateProperty( ref this.mUpImageName, value ); }
        }


        /// <summary>
        /// Read-only from outside; the private setter writes mSigninAccessPointName.
        /// </summary>
        public string AppName
        {
            get
            {
                return this.mSigninAccessPointName;
            }
            private set
            {
                this.mSigninAccessPointName = value;
            }
        }

        /// <summary>
        /// Always Color.Empty; assignments are thrown away and mBackColor is never read or written.
        /// </summary>
        public Color BackColor
        {
            get { return Color.Empty; }
            set { /* Ignore */ }
        }

        /// <summary>
        /// Always null; the setter discards its value, so mClientIdentifier is left untouched.
        /// </summary>
        public string ClientIdentifier
        {
            get { return null; }
            set { }
        }

        public string ContainerIdentifier
        {
            get
            {
                return this.mContainerIdentifier;
            }
            set
            {
                this.mContainerIdentifier = value;
            }
        }

        public IHPControlHelper ControlHelper
        {
            get
            {
                return this.mControlHelper;    
            }
            set
            {
                this.mControlHelper = value;
            }
        }

        /// <summary>
        /// Always Color.Empty, like BackColor; assignments are ignored.
        /// </summary>
        public Color FontColor
        {
            get { return Color.Empty; }
            set { /* Ignore */ }
        }

        /// <summary>
        /// Read-only from outside; only this class can change the identifier.
        /// </summary>
        public string Identifier
        {
            get
            {
                return this.mIdentifier;
            }
            private set
            {
                this.mIdentifier = value;
            }
        }

        public IMainFormData MainFormInfo
        {
            get { return this.mMainFormInfo; }
            private set
            {
                this.mMainFormInfo = value;
            }
        }

        /// <summary>
        /// The private setter discards its value, so this returns mPermissionObjects, which is null
        /// unless set inside the class.
        /// </summary>
        public IList<IPermissionData> PermissionList
        {
            get { return this.mPermissionObjects; }
            private set {}
        }

        /// <summary>
        /// Entry position, ticket priority and type are plain public fields with no change events.
        /// </summary>
        public int EntryPosition
        {
            get
            {
                return this.mEntryPosition;
            }
            set
            {
                this.mEntryPosition = value;
            }
        }

        public int JobTicketPriority
        {
            get
            {
                return this.mJobTicketPriority;
            }
            set
            {
                this.mJobTicketPriority = value;
            }
        }

        public string Type
        {
            get
            {
                return this.mType;
            }
            set
            {
                this.mType = value;
            }
        }
        #endregion
    
        #region IDisposable Members
        /// <summary>
        /// Releases the control helper and the child list of the access point.
        /// </summary>
        public void Dispose()
        {
            // Only references are cleared. The control helper is not disposed, and every event
            // helper keeps its subscribers.
            this.mControlHelper = null;
            this.mBranchChildren = null;
        }
        #endregion
    }
}
