using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps;
using System.Xml.Serialization;



using IXVEVO.Dss.App.Types;

//Special for MFP only
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
using IXVEVO.Mfp.App.Framework.JobTicketCatalog;
using IXVEVO.Mfp.App.Framework;

using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.Mfp.Pja.Types;

using IXVEVO.Mfp.Pja.Jobs.DigitalSend;
     
 using IXVEVO.Common.Types.Internal;
using IXVEVO.Common.System.DataModel;
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    ///  Jedi data model binding for managing LDAP server settings.
    /// </summary>
    public class LdapServerBinding : JediBindingBase
    {    
        private IXVEVO.Common.Types.Internal.ILdapServerWithSettings _dataSource;

        public IXVEVO.Common.Types.Internal.ILdapServerWithSettings DataSource
        {
            get { return _dataSource; }
            // Goes through DataSourceContract in the base. _dataSource is only assigned in
            // UpdateCurrentValues.
            set { DataSourceContract = value; }
        }

        /// <summary>
        /// Shows the LDAP server <paramref name="newSource"/> with its settings.
        /// </summary>
        protected override void UpdateCurrentValues(IDataContract newSource)
        {
            // Unlike the other bindings, no loaded copy is kept and nothing is put into
            // ComparisonInstanceDictionary.
            _dataSource = newSource as IXVEVO.Common.Types.Internal.ILdapServerWithSettings;
            OnPropertyChanged(string.Empty);
        }
    }
}
