namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Windows.Forms;

    using IXVEVO.Mfp.App.ControlPanel.Framework;
    using IXVEVO.Mfp.App.Framework;
    #endregion Imports Directives

    /// <summary>
    /// AccessPoint Display Control class
    /// </summary>
    public class AccessPointDisplay : HPScrollingPanel
    {
        #region State

        // Used for synchronization in several functions
        // Never use "lock(this)", etc, for examples of why, see:
        // http://msdn.microsoft.com/en-us/library/bsc2ak47(VS.80).aspx
        protected Object mSynchObject = new Object();

        /// <summary>
        /// Null until a list is assigned.
        /// </summary>
        private BindingList<IHomeScreenAccessPoint> mAccessPoints = null;

        private EventHandler<AccessPointEventArgs> mAccessPointShowingChanged;
        
        /// <summary>
        /// -1 means no button has focus.
        /// </summary>
        private int mFocusedIndex = -1;

        /// <summary>
        /// Only this class can replace the list, but subclasses can read it and change its
        /// contents.
        /// </summary>
        protected List<HPApplicationButton> ApplicationButtons { get; private set; }

        /// <summary>
        /// It is not safe to use this from a thread other than the one the control was created on  
        /// This is the exact opposite of: "It is not safe to use this outside of a thread the control 
        /// was created in", which is a true statement of windows forms control threading safety issues.
        /// </summary>
        protected List<HPApplicationButton> VisibleButtons { get; private set; }
        #endregion State


        // We don't call DispatchLoad ever, because accesspoint dispatch
        // and dispatch load are hard coded as init and uninit.
        // Furthermore, you'd also get us on the same ui thread, which
        // sort of defeats the whole thing in HomeScreen.

        public event EventHandler<AccessPointEventArgs> AccessPointShowingChanged
        {
            add 
            {
                // Handlers are kept in mAccessPointShowingChanged, which stays null while no
                // handler is attached. Code that raises it must check for null.
                mAccessPointShowingChanged += value;
            }
            remove
            {
                mAccessPointShowingChanged -= value;
            }
        }

        /// <summary>
        /// Signature for passing a list change on together with the access point it concerns.
        /// </summary>
        private delegate void AccessPointsListChanged( IHomeScreenAccessPoint ap, ListChangedEventArgs e );
    }
}
