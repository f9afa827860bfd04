/*
 * Serializable list of license key strings in the service digitalsending namespace, written as
 * repeated LicenseKey elements with no wrapper.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    using IXVEVO.Dss.App.LicenseManagement;
    using IXVEVO.Mfp.App.Framework;


    /// <summary>Data container used for Licenses (serializable)</summary>
    [Serializable]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
    public class LicenseData
    {
        private List<string> licensesField;
        private bool licensesFieldChanged;
        private List<ILicenseInfo> licenses;

        /// <summary>
        /// Returns a collection of license keys
        /// </summary>
        [XmlElement(ElementName = "LicenseKey", Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11")]
        public List<string> LicensesList
        {
            get
            {
                return this.licensesField;
            }
            // Any assignment sets licensesFieldChanged, even an assignment of null or of the same
            // list. Adding to or removing from the list through the getter leaves the flag as it
            // was.
            set
            {
                this.licensesField = value;
                this.licensesFieldChanged = true;
            }
        }
    }
}
