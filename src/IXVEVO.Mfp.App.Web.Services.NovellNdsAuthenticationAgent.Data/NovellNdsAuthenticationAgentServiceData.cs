using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Framework.Security;

namespace IXVEVO.Mfp.App.Web.Services.NovellNdsAuthenticationAgent.Data
{
    /// <summary>
    /// The settings of the Novell NDS authentication agent service as its NovellNDSAuthenticationAgentService
    /// resource hands them over: whether it signs users in and the NDS trees they sign in to.
    /// </summary>
    [Serializable]
    [XmlRoot("NovellNDSAuthenticationAgentService")]
    public class NovellNdsAuthenticationAgentServiceData : INovellService
    {
        private List<string> _ndsTreeNames = new List<string>();

        /// <summary>Whether users can sign in with the Novell NDS agent.</summary>
        public EnableDisable Enable { get; set; }

        /// <summary>The NDS trees users can sign in to.</summary>
        [XmlArrayItem("NDSTreeName")]
        public List<string> NdsTreeNames
        {
            get { return _ndsTreeNames; }
            set { _ndsTreeNames = value ?? new List<string>(); }
        }
    }
}
