/*
 * Abstract base for menu entries: it stores display and permission properties, raises
 * EnabledChanged when the enabled state flips, and orders entries by Priority, then Title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXVEVO.Common.System;
using IXVEVO.Common.System.MenuInterfaces;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// concrete implementation of menu being used for MenuApp
    /// MenuItem should NOT be injected.
    /// </summary>
    public abstract class MenuItem : IMenu, IComparable
    {
        #region Fields
  
        private bool mEnabled;
        //thread-safe event helper for EnabledChanged event
        private  ThreadSafeEventHelper mEnabledChangedHelper = new ThreadSafeEventHelper();
        #endregion

        //Culture Id pertaining to the language this menu
        //item is in. Valid only for leaf "Option" menu items.
        public string CultureId { get; set; }

     
        public bool Enabled
        {
            get
            {
                return this.mEnabled;
            }
            set
            {
                // Compared before assigning, so setting the current value again raises no event;
                // for example, false to true raises once, and true to true not at all.
                bool changed = this.mEnabled != value;
                this.mEnabled = value;
                if( changed )
                {
                    this.mEnabledChangedHelper.Raise( this, EventArgs.Empty );
                }
            }
        }

        public event EventHandler EnabledChanged
        {
            add
            {
                this.mEnabledChangedHelper.AddHandler( value );
            }

            remove
            {
                this.mEnabledChangedHelper.RemoveHandler( value );
            }
        }
        public IMenuMessage EnabledError
        {
            get;
            set;
        }

        public string Help { get; set; }

        /// <summary>
        /// System.ComponentModel.DefaultValue is metadata only and assigns nothing, so these
        /// auto-properties start at the type default (Visible false, Title null) unless set.
        /// </summary>
        [DefaultValue(MenuTypeValues.Normal)]
        public MenuTypeValues MenuType { get; set; }

        public string Name { get; set; }

        public IList<IMenuPermissionInfo> PermissionList
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public int Priority { get; set; }

        [DefaultValue("")]
        public string Title { get; set; }

        [DefaultValue(false)]
        public bool TitleLocalized { get; set; }

        [DefaultValue(true)]
        public bool Visible { get; set; }

        /// <summary>
        /// Only derived classes can assign this; outside code can only read it.
        /// </summary>
        public IMenuPermissionRegistrationInfo NewPermission{ get; protected set; }
    
        /// <summary>
        /// orders menu entries by priority, then by title
        /// </summary>
        public int CompareTo( object obj )
        {
            MenuItem other = obj as MenuItem;
            if( other == null )
            {
                // Null or a non-MenuItem counts as smaller, so it sorts before real entries.
                return 1;
            }
            int result = this.Priority.CompareTo( other.Priority );
            // Ties on Priority fall back to culture-aware title order; for example, with both at
            // priority 0, Copy comes before Scan, and a null Title sorts first.
            return result != 0 ? result : string.Compare( this.Title, other.Title, StringComparison.CurrentCulture );
        }
    }
}
