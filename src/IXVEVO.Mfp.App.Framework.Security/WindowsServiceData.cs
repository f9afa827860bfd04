using System;
using System.Xml.Serialization;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Mfp.App.Framework.Security
{
    /// <summary>
    /// The settings of the Windows authentication agent as they are read from and written to its service.
    /// </summary>
    [Serializable]
    public class WindowsServiceData : IWindowsService, ICloneable
    {
        private DataModelCollection<string> _domainNames = new DataModelCollection<string>();

        /// <summary>Whether the settings may be changed (set when a binding hands them to the view).</summary>
        [XmlIgnore]
        public bool Updatable { get; set; }

        /// <inheritdoc/>
        public EnableDisable Enable { get; set; }

        /// <inheritdoc/>
        public string DefaultDomain { get; set; }

        /// <summary>The domains users can sign in to.</summary>
        [XmlArrayItem("DomainName")]
        public DataModelCollection<string> DomainNames
        {
            get { return _domainNames; }
            set { _domainNames = value ?? new DataModelCollection<string>(); }
        }

        IDataModelCollection<string> IWindowsService.DomainNames
        {
            get { return _domainNames; }
        }

        /// <inheritdoc/>
        public string SearchMatch { get; set; }

        /// <inheritdoc/>
        public string EmailMatch { get; set; }

        /// <inheritdoc/>
        public string HomeFolderMatch { get; set; }

        /// <inheritdoc/>
        public EnableDisable EnableSsl { get; set; }

        /// <summary>
        /// A copy of the settings with its own list of domains (the loaded copy the bindings compare against).
        /// </summary>
        public object Clone()
        {
            WindowsServiceData copy = (WindowsServiceData)MemberwiseClone();
            copy._domainNames = new DataModelCollection<string>(_domainNames);
            return copy;
        }
    }
}
