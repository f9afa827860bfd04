/*
 * Serializable summary of one license: its key, seat count, days remaining, type and a localized
 * type name. The static using on LicenseManager lets LicenseType refer to the type nested in that
 * class.
 */
using System;
using System.Xml.Serialization;
using static IXVEVO.Dss.App.LicenseManagement.LicenseManager;

namespace IXVEVO.Dss.App.Web.Services.Data
{
    /// <summary>
    /// Serializable license information.
    /// </summary>
    [Serializable]
    public class LicenseInfo
    {
        private string _licenseKey;
        private int _numberOfSeats;
        private int _daysRemaining;
        private LicenseType _licenseType;
        private string _localizedLicenseType;
        
        /// <summary>
        /// This property has no XmlElement attribute, but because it is public with a getter and
        /// setter, XmlSerializer still writes it as an element under its property name.
        /// </summary>
        public string LocalizedLicenseType
        {
            get;
            set;
        }
        [XmlElement]
        public string LicenseKey
        {
            get;
            set;
        }
        [XmlElement]
        public int NumberOfSeats
        {
            get;
            set;
        }

        [XmlElement]
        public int DaysRemaining
        {
            get;
            set;
        }
        [XmlElement]
        public LicenseType LicenseType
        {
            get;
            set;
        }

    }
}
