/*
 * A singleton component that fetches the control panel sign-in helper and the forms manager on
 * first use and keeps them for later calls. Its instance comes from SingletonManager rather than
 * from a constructor call. The attribute registers it with deferred creation and
 * FailureAction.Ignore.
 */
using IXVEVO.Common.System;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.Types.Service;
using IXVEVO.Mfp.Framework.Service;
using IXVEVO.Mfp.Framework.Configuration;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.Framework;
using IXVEVO.Mfp.App.Framework.Security;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.Types.MetaData;
using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.NST.Remote;
using IXVEVO.NST.Jpf.Management;
using IXVEVO.Common.System.Windows;
using IXVEVO.Mfp.Framework.Management;
using IXVEVO.Mfp.Framework.Hardware;
using IXVEVO.Mfp.Device.Services.ScanToDevice;
using IXVEVO.Mfp.App.ControlPanel.Framework.Security;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    [UnmanagedComponent("ReserveContextHelper", ComponentCreation.Deferred, FailureAction.Ignore)]
    public class ReserveContextHelper : IReserveContextHelper, ISingleton
    {
        #region Members
        // The single static instance of IControlPanelSignInHelper for all windows in the control panel
        private IControlPanelSignInHelper mSignInHelper;
        
        private IFormsManager mFormsManager;
        #endregion

        #region Properties
        /// <summary>
        /// Singleton accessor for ReserveContextHelper
        /// </summary>
        public static ReserveContextHelper Instance
        {
            // Each read asks SingletonManager for the instance; this class stores no static copy.
            get { return SingletonManager.Get<ReserveContextHelper>(); }
        }

        private IControlPanelSignInHelper SignInHelper
        {
            get
            {
                // The first read stores ControlPanelSignInHelper.Instance in the field; later
                // reads return the stored reference without asking again.
                return this.mSignInHelper ?? (this.mSignInHelper = ControlPanelSignInHelper.Instance);
            }
        }

        private IFormsManager FormsManager
        {
            get
            {
                // The global:: prefix is needed because this property is itself named
                // FormsManager, and inside the class that simple name would refer to the property
                // rather than to the type.
                return this.mFormsManager ?? (this.mFormsManager = global::IXVEVO.Mfp.App.ControlPanel.Framework.FormsManager.Instance);
            }
        }
        #endregion
    }
}
