/*
 * Launches a settings dialog found by component name and records how it closed. OnCanExecute,
 * together with the base CanExecute, allows a launch only while the command is idle and
 * DialogComponentName is non-empty. OnExecute builds PopupParameters from the name and
 * ControlHelper and hands them to the base LaunchForm, which resolves, stacks and shows the form.
 * When the form closes, LaunchForm pops it and calls OnDialogClosed to copy Result and
 * ClosingReason. Only then does it end the execution, so both values are set by the time
 * CommandExecutionComplete is raised.
 */
using System.ComponentModel;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.App.Framework;
using System.Collections;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public class DataDrivenDialogLaunchCommand : BaseLaunchCommand, IDataDrivenDialogLaunchCommand
    {
        #region Fields

        private IHPControlHelper mHelper;
        private IPropertyBindingRepository mPropertyBindingRepository;
        private string mDialogComponentName;
        private string mDialogMetadataFileName;
        private MetadataContainer mMetadata;
        private LayoutContainer mLayoutData;
        private Hashtable mDataObjects;
        private IPackage mSolution;

        #endregion

        #region Internal Constructors

        public DataDrivenDialogLaunchCommand()
        {

            this.Result = FormResult.None;
            this.ControlHelper = null;
            // DataObjects has no setter, so this table, created here, is the only one the command
            // ever exposes.
            this.mDataObjects = new Hashtable();
            // PropertyBindingRepository has a private setter, so only this class can change it
            // from this null start.
            this.PropertyBindingRepository = null;
            this.Dialog = null;
            this.Solution = null;
            this.TheClosingReason = ClosingReason.None;
            
            
            this.SaveDataContracts = false;
            
        }

        #endregion

        #region Externally Visible Properties

        public IHPControlHelper ControlHelper
        {
            get { return this.mHelper; }
            set { this.mHelper = value; }
        }

        protected IPropertyBindingRepository PropertyBindingRepository
        {
            get { return this.mPropertyBindingRepository; }
            private set { this.mPropertyBindingRepository = value; }
        }

        /// <summary>
        /// result of dialog.  Values are generic since each popup dialog can have unique results
        /// after the dialog has closed
        /// </summary>
        /// 
        public FormResult Result { get; set; }

        public string DialogComponentName
        {
            get { return this.mDialogComponentName; }
            set { this.mDialogComponentName = value; }
        }

        public string DialogMetadataFileName
        {
            get { return this.mDialogMetadataFileName; }
            set { this.mDialogMetadataFileName = value; }
        }

        protected MetadataContainer Metadata
        {
            get { return this.mMetadata; }
            set { this.mMetadata = value; }
        }

        protected LayoutContainer LayoutData
        {
            get { return this.mLayoutData; }
            set { this.mLayoutData = value; }
        }
        
        //BEGIN 12.5 Feutures 
        protected Hashtable DataObjects
        {
            get { return this.mDataObjects; }
        }
        //END 12.5 Feutures 
        
        public IPackage Solution
        {
            get { return this.mSolution; }
            set { this.mSolution = value; }
        }

        [IXVEVO.Common.System.DataModel.DefaultValue(false)]
        protected bool SaveDataContracts { get; set; }

        protected ISettingsDialog Dialog { get; set; }

        [System.ComponentModel.DefaultValue(ClosingReason.None)]
        protected ClosingReason TheClosingReason { get; set; }

        #endregion

        #region Command Implementation

        /// <summary>
        /// the command can launch its dialog once the dialog component is named
        /// </summary>
        protected override bool OnCanExecute(object parameter)
        {
            return !string.IsNullOrEmpty(this.DialogComponentName);
        }

        /// <summary>
        /// launches the settings dialog named by DialogComponentName on top of the forms manager
        /// </summary>
        protected override void OnExecute(object parameter)
        {
            // PopupName selects the component to resolve; only the name and control helper are
            // passed, so TypeOfForm and StartKeyState keep their defaults.
            PopupParameters parameters = new PopupParameters { PopupName = this.DialogComponentName, ControlHelper = this.ControlHelper };
            // Reset before launching, so a previous run's result does not linger and a close
            // callback that fires during Show is not overwritten.
            this.Result = FormResult.None;
            this.TheClosingReason = ClosingReason.None;
            // The component registered under DialogComponentName must implement ISettingsDialog,
            // or this cast throws and the base Execute ends the execution and rethrows.
            this.Dialog = (ISettingsDialog)this.LaunchForm(parameters, this.OnDialogClosed);
        }

        private void OnDialogClosed(IPopupDialog dialog)
        {
            this.Result = dialog.Result;
            this.TheClosingReason = dialog.ClosingReason;
        }

        #endregion
    }
}
