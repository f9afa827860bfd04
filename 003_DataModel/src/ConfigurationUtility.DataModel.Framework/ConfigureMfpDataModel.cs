using System.Collections.Generic;
using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Diagnostics;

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

        /// <summary>
        /// A plain stored flag. It is not computed from the tab models, and in this class only
        /// SetData clears it.
        /// </summary>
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

        #region Methods

        /// <summary>
        /// Creates the configuration window model of <paramref name="boundDevice"/>; its tabs' data models are added with AddDataModel.
        /// </summary>
        public ConfigureMfpDataModel(BoundDevice boundDevice)
        {
            _boundDevice = boundDevice;
            _dataModelList = new List<DataModel>();
            // Helper.BoundDevice is static, so the model created last sets the device for the
            // whole process.
            Helper.BoundDevice = boundDevice;
        }

        /// <summary>
        /// The device being configured.
        /// </summary>
        public BoundDevice BoundDevice
        {
            get { return _boundDevice; }
        }

        /// <summary>
        /// Adds a tab's data model, which gets this model as parent.
        /// </summary>
        public void AddDataModel(DataModel dataModel)
        {
            // The parent is set before the model joins the list.
            dataModel.Parent = this;
            _dataModelList.Add(dataModel);
        }

        /// <summary>
        /// Has each tab's data model get its data from the device.
        /// </summary>
        public void GetData()
        {
            // The device is traced before the tab models fetch their data. False asks
            // GetOrSetDataOf to get rather than set.
            RunGetData(() => _trace.WriteTrace(TraceLevel.Info, "Configuring device " + _boundDevice.NetworkID), () => GetOrSetDataOf(_dataModelList, false));
        }

        /// <summary>
        /// Has each dirty tab's data model send its settings to the device.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                GetOrSetDataOf(_dataModelList, true);
                // Cleared only after GetOrSetDataOf returns. If it throws, this line is skipped
                // and Dirty keeps its value.
                Dirty = false;
            });
        }

        #endregion Methods

    }
}
