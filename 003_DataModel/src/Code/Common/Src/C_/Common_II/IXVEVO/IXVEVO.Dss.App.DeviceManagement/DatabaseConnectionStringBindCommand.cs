/*
 * Names the database connection string bind command for debug output and keeps a static
 * address-book flag that starts false.
 */
using IXVEVO.Dss.App.Types;
using IXVEVO.Common.System.Data;

namespace IXVEVO.Dss.App.DeviceManagement
{ 
    public partial class DatabaseConnectionStringBindCommand : BaseDeviceBindCommand
    {
        public override string DebugCommandName
        {
            get { return "DatabaseConnectionStringBindCommand"; }
        }
        
        private static bool mUseDssAddressBook = false;
    }
}
