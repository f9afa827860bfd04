using System.Xml.Serialization;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Dss.App.Web.Services;
using System.ServiceModel;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography.X509Certificates;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    [XmlRoot("CuButtonSettings")]
    public class CuButtonsSettings
    {
        private bool m_ApplyButtonAlwaysEnabled;

        [XmlElement("ApplyButtonAlwaysEnabled")]
        public bool ApplyButtonAlwaysEnabled
        {
            get { return m_ApplyButtonAlwaysEnabled; }
            set { m_ApplyButtonAlwaysEnabled = value; }
        }
    }
}
