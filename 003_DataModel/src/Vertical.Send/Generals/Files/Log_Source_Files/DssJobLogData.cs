/*
 * Holds a list of job log entries for XML serialization, with the root element and type in a fixed
 * schema namespace. The list is created with the instance, so it is never null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using IXVEVO.Mfp.App.Web.Services.Framework.Security;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Dss.App.Web.Framework;

namespace IXVEVO.Dss.App.DssLogManager
{
    [XmlRootAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable = false)]
    [XmlTypeAttribute(Namespace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [Serializable]
    [Security()]
    public class DssJobLogData
    {
        List<DssJobLogEntryData> _DssJobLog = new List<DssJobLogEntryData>();

        [XmlElementAttribute("DssJobLog")]
        [Security(PermissionSetName = "GuestFull")]
        public List<DssJobLogEntryData> LogEntries { get { return _DssJobLog; } }

        private LocalizationProvider mProvider;
    }
}
