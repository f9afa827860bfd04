/*
 * Serializable holder for a list of system log entries, exposed read-only and written as repeated
 * DssSystemLog elements in the digitalsending namespace under the GuestFull permission set name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Globalization;   // For the CultureInfo

using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework.Security;

using IXVEVO.Dss.App.Web.Framework;

namespace IXVEVO.Dss.App.Web.Services.Data
{
    [Serializable]
    [SecurityAttribute]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11", IsNullable = false)]
    public class DssSystemLog
    {
        private List<DssSystemLogEntryData> _DssSystemLog = null;

        private LocalizationProvider mProvider;

        /// <summary>
        /// Gets the system log entries.
        /// </summary>
        [XmlElement(ElementName = "DssSystemLog")]
        [Security(PermissionSetName = "GuestFull")]
        public List<DssSystemLogEntryData> LogEntries
        {
            // There is no setter and the field starts as null, so LogEntries returns null unless
            // code inside this class assigns the list.
            get
            {
                return _DssSystemLog;
            }
        }
    }
}
