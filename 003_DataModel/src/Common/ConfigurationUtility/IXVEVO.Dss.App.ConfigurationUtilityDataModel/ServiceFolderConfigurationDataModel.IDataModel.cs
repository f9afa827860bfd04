using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml;

using IXVEVO.Common.System.Diagnostics;

using IXVEVO.Mfp.App.Web.Services.Folder;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;
using IXVEVO.Mfp.Pja.Jobs.Folder;

using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    /// <summary>
    /// The IDataModel half of the folder tab model: the folder service's settings and quick sets are read from and sent
    /// to the folder service resource at the folder service address.
    /// </summary>
    public partial class ServiceFolderConfigurationDataModel : IDataModel
    {
        #region IDataModel

        /// <summary>
        /// Fetches the folder service's settings: its job service configuration fills the binding, each predefined
        /// send-to-folder job becomes a loaded quick set (the first one selected); none is added, removed or modified yet.
        /// </summary>
        public void GetData()
        {
            FolderServiceData data = null;
            RunGetData(() =>
            {
                XmlElement element = WebServiceHelper.GetResource(new EndpointAddress(_folderServiceAddress), ResourceUriConstants.FolderService);
                data = element == null ? new FolderServiceData() : FromXml<FolderServiceData>(element);
            }, () =>
            {
                _folderServiceData = data;
                _currentServiceConfiguration = data.ServiceDefaults;
                _serviceConfigurationBinding.DataSource = data.ServiceDefaults;
                _currentQuickSetCollection.Clear();
                _loadedQuicksets.Clear();
                _addedQuicksets.Clear();
                _removedQuicksets.Clear();
                _modifiedQuicksets.Clear();
                foreach (FolderJobTicket jobTicket in data.PredefinedJobs ?? new List<FolderJobTicket>())
                {
                    FolderQuickSetDataModel quickSet = new FolderQuickSetDataModel(jobTicket);
                    quickSet.Parent = this;
                    _currentQuickSetCollection.Add(quickSet);
                    _loadedQuicksets[QuickSetKey(quickSet)] = quickSet;
                }
                _loadedQuickSetCount = _currentQuickSetCollection.Count;
                _selectedQuickSet = _currentQuickSetCollection.FirstOrDefault();
                OnPropertyChanged(String.Empty);
            });
        }

        /// <summary>
        /// Sends the folder service's settings back: its job service configuration and, as its predefined jobs, the quick
        /// sets shown (the loaded ones as edited, the added ones; the removed ones are left out); then fetches them again.
        /// </summary>
        public void SetData()
        {
            RunSetData(() =>
            {
                _folderServiceData.PredefinedJobs = _currentQuickSetCollection.OfType<FolderQuickSetDataModel>().Select(quickSet => quickSet.ToJobTicket()).ToList();
                WebServiceHelper.PutResource(new EndpointAddress(_folderServiceAddress), ResourceUriConstants.FolderService, ToXml(_folderServiceData));
                _trace.WriteTrace(TraceLevel.Info, "Folder quick sets sent: " + _addedQuicksets.Count + " added, " + _modifiedQuicksets.Count + " modified, "
                    + _removedQuicksets.Count + " removed");
            });
            GetData();
        }

        #endregion IDataModel
    }
}
