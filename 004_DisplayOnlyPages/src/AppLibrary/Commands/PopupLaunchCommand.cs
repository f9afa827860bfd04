using System;
using System.ComponentModel;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System;
using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// This is the definition of the PopupLaunchCommand class
    /// </summary>
    /// <remarks>
    /// This is the concrete implementation of a command, used to launch a popup on the control panel
    /// </remarks>
    public class PopupLaunchCommand : BaseLaunchCommand, IPopupLaunchCommand, IComparable<PopupLaunchCommand>
    {
        #region Fields

        //thread-safe event helper for PopupClosed event
        private ThreadSafeEventHelper mPopupClosedHelper;

        // state that tracks whether this popup is showing, used to force a refresh on the next Show
        // because Popup.PopulateFormWithMetadata was called when it was not showing, or to 
        // refresh the popup if its called on a showing form because this would not otherwise occur as a result of
        // PopulateFormWithMetadata
        private bool mShowing;
        private object mShowingSynchLock;

        private bool mPopupIsClosed;
        private bool mHiding; 

        #endregion



        #region Internal Constructors

        /// <summary>
        /// Popup stays null until OnExecute launches the form.
        /// </summary>
        public PopupLaunchCommand()
        {

            this.Result = FormResult.None;
            this.TypeOfForm = FormType.Unexpected;
            this.Parameter = null;
            this.Popup = null;
            this.TheClosingReason = ClosingReason.None;
            
        }

        #endregion

        #region Externally Visible Properties

        /// <summary>
        /// result of popup.  Values are generic since each popup popup can have unique results
        /// after the popup has closed
        /// </summary>
        
        public FormResult Result { get; set; }
        
        public FormType TypeOfForm { get; set; }
        
        public event EventHandler PopupClosed;

        //Always call this method instead of using "mShowing" field
        public bool Showing
        {
            get { return this.mShowing; }
            set { this.mShowing = value; }
        }

        protected PopupParameters Parameter { get; set; }

        //Access to popup forms are held in the ControlPanelShell
        //This location should be consistent with the FormFactory, it maintains the available
        //forms on the system
        protected IPopupDialog Popup { get; set; }

        [System.ComponentModel.DefaultValue( ClosingReason.None )]
        protected ClosingReason TheClosingReason { get; set; }

        #endregion

        #region Command Implementation

        /// <summary>
        /// A null or non-PopupParameters argument fails the type test; refusing while Showing,
        /// together with the base Executing check, keeps one popup per command.
        /// </summary>
        protected override bool OnCanExecute( object parameter )
        {
            return parameter is PopupParameters && !this.Showing;
        }

        protected override void OnExecute( object parameter )
        {
            // Execute does not call CanExecute first, so a parameter of the wrong type throws
            // InvalidCastException here.
            this.Parameter = (PopupParameters)parameter;
            this.TypeOfForm = this.Parameter.TypeOfForm;
            this.Result = FormResult.None;
            this.mPopupIsClosed = false;
            // Showing is set before LaunchForm: a form that closes during Show runs OnPopupClosed,
            // and setting Showing afterwards would leave it stuck true.
            this.Showing = true;
            this.Popup = this.LaunchForm( this.Parameter, this.OnPopupClosed );
        }

        /// <summary>
        /// Runs from the form's FormClosed handler, before OnCommandExecuted; state is updated
        /// before PopupClosed so subscribers read the final Result and Showing false.
        /// </summary>
        private void OnPopupClosed( IPopupDialog popup )
        {
            this.Result = popup.Result;
            this.TheClosingReason = popup.ClosingReason;
            this.Showing = false;
            this.mPopupIsClosed = true;
            // The local copy keeps a handler removed between the null check and the call from
            // causing a null dereference.
            EventHandler popupClosed = this.PopupClosed;
            if( popupClosed != null )
            {
                popupClosed( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// orders popups by the kind of form they show
        /// </summary>
        public int CompareTo( PopupLaunchCommand other )
        {
            // A null other sorts first; otherwise popups order by the numeric value of their
            // FormType.
            return other == null ? 1 : this.TypeOfForm.CompareTo( other.TypeOfForm );
        }

        #endregion
    }//End PopupLaunchCommand Class
}
