using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps;
using System.Xml.Serialization;

using IXVEVO.Dss.StLib;
using IXVEVO.Dss.Odyssey.StLib;
using IXVEVO.Dss.Odyssey.StLib.Model.L3;
using IXVEVO.Dss.Odyssey.StLib.Model.L2;
using IXVEVO.Dss.Odyssey.StLib.Utilities;
using IXVEVO.Dss.Odyssey.StLib.Entities;
using IXVEVO.Dss.App.Services.Framework;
using IXVEVO.Dss.App.Services.Framework.Entities;
using IXVEVO.Dss.App.Services.Framework.Entities.ConfigurationUtility;


using IXVEVO.Dss.App.Types;
using IXVEVO.Draroro.DSS.AdminWcfServices;

//Special for MFP only
using IXVEVO.Mfp.App.Web.Services.Domain.Data.Devices;
using IXVEVO.Mfp.BusinessLogic.Devices.CircuitManager;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;
using IXVEVO.Mfp.Vertical.Admin.Framework.Services;
using IXVEVO.Mfp.App.Framework.JobTicketCatalog;
using IXVEVO.Mfp.App.Framework.DataModels;
using IXVEVO.Mfp.App.Framework;

using IXVEVO.Mfp.Pja.Framework;
using IXVEVO.Mfp.BusinessLogic.Devices.DataTypes.AuthOptions;
using IXVEVO.Mfp.BusinessLogic.Network;
using IXVEVO.Mfp.BusinessLogic.Security;
using IXVEVO.Mfp.Pja.Types;

using IXVEVO.Mfp.App.Web.Services.Framework.Utility;
using IXVEVO.Mfp.Vertical.Send.Framework;
using IXVEVO.Mfp.Pja.Jobs.DigitalSend;
using IXVEVO.Dss.Robocop.Client.Services.Configuration;
     
 using IXVEVO.Mfp.Devices;
 using IXVEVO.Mfp.BusinessLogic.Network;
 using IXVEVO.Mfp.App.Web.Services.Framework.Utility;
 using IXVEVO.Common.Types.Internal;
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
            set { _dataSource = value; }
        }
    }
}
