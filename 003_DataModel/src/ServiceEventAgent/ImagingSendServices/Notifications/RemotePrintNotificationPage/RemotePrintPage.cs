using System;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.Services.NotificationProviders.RemotePrint;

namespace IXVEVO.Mfp.App.Services.InternalPages.RemotePrintNotificationPage
{
    /// <summary>
    /// Remote Print Notification Page Producer class
    /// </summary>
    [UnmanagedComponent("9890422f-3ddd-4c82-bf83-e1a17c67f133", ComponentCreation.PerUse)]
    public partial class PrintNotificationPageProducer : IPageProducer
    {
                
        /// <summary>
        /// Object references for the Localization Provider
        /// </summary>
        private LocalizationProvider locProvider;

        /// <summary>
        /// Object reference for IJobNotificationDetails of the newly printed job.
        /// </summary>
        private IJobNotificationDetails mNotificationDetails;
    }
}
