using System.Collections.Generic;
using IXVEVO.Common.System.ConstraintEngine;
using IXVEVO.Dss.App.Types;
using IXVEVO.Dss.App.Services.Framework;
using IXVEVO.Mfp.App.Framework.JobTicketCatalog;
using IXVEVO.Mfp.App.Framework.DataModels;
using IXVEVO.Dss.Common.Framework.Entities;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.Pja.Jobs;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Multi-Functional Printer Data Model Container. Is made up of multiple member DataModels that 
    /// will be used to manage specific user inputs along their tabs in the CUE UI.  Events are propogated
    /// through this class to manage specific DataModel level Apply and such button states
    /// </summary>
    public class ConfigureMfpDataModel : DataModel, IDataModel
    {
        #region Properties

        /// <summary>
        /// Ok and Apply buttons may have different states for MFPs.
        /// This problem is being handled by using different properties for OK and Apply buttons
        /// which computes the state manually in case of MFPs.
        /// </summary>
        public bool ApplyButtonEnabled
        {
            get;
            set;
        }

        public bool OKButtonEnabled
        {
            get;
            set;
        }

        public override bool Dirty
        {
            get;
            set;
        }

        #endregion

        #region Local Attributes

        private HPTrace _trace = new HPTrace();

        List<DataModel> _dataModelList;
        private BoundDevice _boundDevice;

        #endregion
    }
}
