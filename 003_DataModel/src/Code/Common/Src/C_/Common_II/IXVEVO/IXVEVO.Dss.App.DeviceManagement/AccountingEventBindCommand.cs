/*
 * Gives the accounting-event bind command its debug name and a settable flag for strict removal of
 * callback subscriptions.
 */
using IXVEVO.Dss.App.Types;
using DeviceManager = IXVEVO.Dss.App.DeviceManagement.DeviceManager;

namespace IXVEVO.Dss.App.DeviceManagement
{
    public partial class AccountingEventBindCommand : BaseDeviceBindCommand
    {        
        public bool StrictCallbackSubscriptionRemoval
        {
            get { return _strictCallbackSubscriptionRemoval; }
            set { _strictCallbackSubscriptionRemoval = value; }
        }
        /// <summary>
        /// Backs StrictCallbackSubscriptionRemoval; it is false until set.
        /// </summary>
        private bool _strictCallbackSubscriptionRemoval;

        public override string DebugCommandName
        {
            get { return "AccountingEventBindCommand"; }
        }

    }
}
