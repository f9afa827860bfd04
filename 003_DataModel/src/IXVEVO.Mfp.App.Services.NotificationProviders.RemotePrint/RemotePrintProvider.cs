using System;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Common.System.Components;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.Services.NotificationProviders.RemotePrint
{
    [UnmanagedComponent("RemotePrintProvider", ComponentCreation.PerApp)]
    public partial class RemotePrintProvider : IJobNotificationProvider, IPrintNotificationProvider, ISingleton
    {
        /// <summary>
        /// NotificationMode for Remote Print job.
        /// </summary>
        private NotificationMode mNotificationMode;

        /// <summary>
        /// Notification delivery mode.
        /// </summary>
        private JobNotificationDeliveryType mNotificationDeliveryType;
        
        /// <summary>
        /// Dropped by Stop; no other assignment is shown.
        /// </summary>
        private IJobNotificationDetails mPrintNotificationDetails;
        private Guid mNotificationPageProducerId;

        #region IJobNotificationProvider Members

        #region Properties

        /// <summary>
        /// The notification mode for Remote Print job.
        /// </summary>
        public NotificationMode NotificationMode
        {
            get { return mNotificationMode; }
        }

        /// <summary>
        /// Returns Notification Delivery Type.
        /// Possible values are JobNotificationDeliveryType.Standard
        /// </summary>
        public JobNotificationDeliveryType NotificationDeliveryType
        {
            get { return mNotificationDeliveryType; }
        }

		#endregion

        #region Public Members

        /// <summary>
        /// Provides an instance of the class, (singleton design pattern).
        /// </summary>
        public static RemotePrintProvider Instance
        {
            // Goes through Nested so the instance is created on first read of this property.
            get { return Nested.Instance; }
        }
        #endregion

        /// <summary>
        /// Contains all the details regarding print job for which notification is requested.
        /// </summary>
        public IJobNotificationDetails PrintNotificationDetails
        {
            get { return mPrintNotificationDetails; }
        }

        /// <summary>
        /// Guid of the Remote print producer.
        /// </summary>
        public Guid NotificationPageProducerId
        {
            get { return mNotificationPageProducerId; }
        }

        #endregion

        #region ISingleton Members

        /// <summary>
        /// Starts the provider: standard delivery, printed by the remote print notification page producer component.
        /// </summary>
        public void Start()
        {
            // Standard is the only delivery type this provider sets.
            mNotificationDeliveryType = JobNotificationDeliveryType.Standard;
            // The producer id is the Name of PrintNotificationPageProducer's UnmanagedComponent
            // attribute. That name must parse as a Guid, or the constructor throws FormatException
            // and Start fails.
            mNotificationPageProducerId = new Guid(((UnmanagedComponentAttribute)Attribute.GetCustomAttribute(
                typeof(IXVEVO.Mfp.App.Services.InternalPages.RemotePrintNotificationPage.PrintNotificationPageProducer),
                typeof(UnmanagedComponentAttribute))).Name);
        }

        /// <summary>
        /// Stops the provider: the details of the last job are dropped.
        /// </summary>
        public void Stop()
        {
            // Only the job details are dropped; the delivery type and producer id keep their
            // values across a restart.
            mPrintNotificationDetails = null;
        }

        #endregion

        /// <summary>
        /// Holds the single instance, created on first use.
        /// </summary>
        private class Nested
        {
            // Explicit static constructor so the instance is not created before first use.
            static Nested()
            {
            }

            /// <summary>
            /// The explicit static constructor keeps the type free of beforefieldinit, so the CLR
            /// creates this instance once, thread-safely, on first access.
            /// </summary>
            internal static readonly RemotePrintProvider Instance = new RemotePrintProvider();
        }
    }
}
