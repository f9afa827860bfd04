// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.Generic;
using OXPd.Common;
using OXPd.Faults;
using OXPd.Service.Accessories;

namespace MfpDevice
{
    /// <summary>
    /// The USB accessories attached to the device (from its settings), which solutions register
    /// as owned (the device hands the owner a context and tells it so) or shared (a solution
    /// reserves a context when it needs one), and the HID operations on those contexts.
    /// </summary>
    public class AccessoriesService : IAccessoriesService
    {
        /// <summary>
        /// The accessory classes the stand-in can drive: HID only.
        /// </summary>
        private static readonly AccessoryClass[] SupportedClasses = { AccessoryClass.Hid };

        /// <summary>
        /// The report size of the stand-in HID device, in bytes.
        /// </summary>
        private const ushort ReportLength = 64;

        private readonly DeviceSettings settings;
        private readonly List<OwnedAccessoryRecord> owned = new List<OwnedAccessoryRecord>();
        private readonly List<SharedAccessoryRecord> shared = new List<SharedAccessoryRecord>();
        private readonly Dictionary<string, AccessoryContext> contexts = new Dictionary<string, AccessoryContext>();

        public AccessoriesService(DeviceSettings settings)
        {
            this.settings = settings;
        }

        public AccessoryClass[] GetSupportedAccessoryClasses()
        {
            return SupportedClasses;
        }

        public EnumerateAccessoriesResponse EnumerateAccessories(EnumerateAccessoriesRequest request)
        {
            List<Accessory> accessories = new List<Accessory>();
            foreach (Accessory attached in settings.Accessories)
            {
                Accessory accessory = Serializer<Accessory>.FromXml(Serializer<Accessory>.ToXml(attached));
                accessory.isOwned = owned.Exists(record => Same(record.vendorId, record.productId, record.serialNumber, attached));
                accessories.Add(accessory);
            }
            return new EnumerateAccessoriesResponse(accessories.ToArray());
        }

        public GetOwnedAccessoryRecordsResponse GetOwnedAccessoryRecords(GetOwnedAccessoryRecordsRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new GetOwnedAccessoryRecordsResponse(owned.ToArray());
        }

        public GetSharedAccessoryRecordsResponse GetSharedAccessoryRecords(GetSharedAccessoryRecordsRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new GetSharedAccessoryRecordsResponse(shared.ToArray());
        }

        /// <summary>
        /// Makes the accessory the solution's own; when it is attached, the device gives the
        /// owner a context at once and sends it a ContextCreated event.
        /// </summary>
        public void RegisterOwnedAccessory(OwnedAccessoryRecord ownedAccessoryRecord)
        {
            DeviceCaller.RequireAdmin();
            if (ownedAccessoryRecord == null || ownedAccessoryRecord.callback == null || string.IsNullOrEmpty(ownedAccessoryRecord.callback.uri))
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "An owned accessory record needs a callback uri.");
            }
            Forget(ownedAccessoryRecord.vendorId, ownedAccessoryRecord.productId, ownedAccessoryRecord.serialNumber);
            owned.Add(ownedAccessoryRecord);
            Accessory attached = Attached(ownedAccessoryRecord.vendorId, ownedAccessoryRecord.productId, ownedAccessoryRecord.serialNumber);
            if (attached != null)
            {
                AccessoryContext context = NewContext(attached);
                context.ServerContextId = ownedAccessoryRecord.serverContextId;
                SendOwnedEvent(ownedAccessoryRecord, context, OwnedAccessoryEventCode.ContextCreated);
            }
        }

        public void RegisterSharedAccessory(SharedAccessoryRecord sharedAccessoryRecord)
        {
            DeviceCaller.RequireAdmin();
            if (sharedAccessoryRecord == null)
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "The shared accessory record is required.");
            }
            Forget(sharedAccessoryRecord.vendorId, sharedAccessoryRecord.productId, sharedAccessoryRecord.serialNumber);
            shared.Add(sharedAccessoryRecord);
        }

        public void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber)
        {
            DeviceCaller.RequireAdmin();
            if (!Forget(vendorId, productId, serialNumber))
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "No accessory " + Name(vendorId, productId, serialNumber) + " is registered.");
            }
        }

        public string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber)
        {
            if (!shared.Exists(record => record.vendorId == vendorId && record.productId == productId && record.serialNumber == serialNumber))
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "Accessory " + Name(vendorId, productId, serialNumber) + " is not registered as shared.");
            }
            Accessory attached = Attached(vendorId, productId, serialNumber);
            if (attached == null)
            {
                throw DeviceFault.Create(FaultSubCode.IllegalOperation, "Accessory " + Name(vendorId, productId, serialNumber) + " is not attached.");
            }
            foreach (AccessoryContext context in contexts.Values)
            {
                if (context.Accessory == attached)
                {
                    throw DeviceFault.Create(FaultSubCode.Concurrency, "Accessory " + Name(vendorId, productId, serialNumber) + " is reserved by context " + context.Id + ".");
                }
            }
            return NewContext(attached).Id;
        }

        public void ReleaseSharedAccessoryContext(string accessoryContextId)
        {
            contexts.Remove(Find(accessoryContextId).Id);
        }

        public void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber)
        {
            OwnedAccessoryRecord record = owned.Find(candidate => candidate.vendorId == vendorId && candidate.productId == productId && candidate.serialNumber == serialNumber);
            Accessory attached = Attached(vendorId, productId, serialNumber);
            AccessoryContext context = null;
            foreach (AccessoryContext candidate in contexts.Values)
            {
                context = candidate.Accessory == attached ? candidate : context;
            }
            if (record == null || context == null)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "Accessory " + Name(vendorId, productId, serialNumber) + " is not an attached owned accessory.");
            }
            SendOwnedEvent(record, context, OwnedAccessoryEventCode.ContextResent);
        }

        public void HidOpen(string accessoryContextId)
        {
            AccessoryContext context = Find(accessoryContextId);
            if (context.Accessory.accessoryClass != AccessoryClass.Hid)
            {
                throw DeviceFault.Create(FaultSubCode.UnsupportedFeature, "The accessory of context " + accessoryContextId + " is no HID device.");
            }
            context.IsOpen = true;
        }

        public void HidClose(string accessoryContextId)
        {
            AccessoryContext context = FindOpen(accessoryContextId);
            context.IsOpen = false;
            context.IsReading = false;
        }

        public HidInfo HidGetInfo(string accessoryContextId)
        {
            AccessoryContext context = FindOpen(accessoryContextId);
            HidInfo info = new HidInfo();
            // The three report sizes are fixed at 64 bytes in this stub. On a real HID device, the
            // report descriptor of the device sets each size, so they can differ from one device
            // to another and from each other.
            info.inputReportLength = ReportLength;
            info.outputReportLength = ReportLength;
            info.featureReportLength = ReportLength;
            info.isReading = context.IsReading;
            return info;
        }

        /// <summary>
        /// An Output report comes back as an Input report (sent to the reading callback while
        /// reading, else queued for HidReadReport); a Feature report is kept.
        /// </summary>
        public void HidWriteReport(string accessoryContextId, HidReport hidReport)
        {
            AccessoryContext context = FindOpen(accessoryContextId);
            if (hidReport == null || hidReport.data == null || hidReport.data.Length > ReportLength || hidReport.reportType == HidReportType.Input)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "Only Output or Feature reports of at most " + ReportLength + " bytes can be written.");
            }
            if (hidReport.reportType == HidReportType.Feature)
            {
                context.FeatureReport = hidReport;
                return;
            }
            // This Input report only echoes the written data. A real HID device sends Input
            // reports of its own and does not return copies of the Output reports written to it.
            HidReport input = new HidReport();
            input.reportType = HidReportType.Input;
            input.data = hidReport.data;
            if (!context.IsReading)
            {
                context.InputReports.Enqueue(input);
                return;
            }
            HidReportEventData eventData = new HidReportEventData();
            eventData.vendorId = context.Accessory.vendorId;
            eventData.productId = context.Accessory.productId;
            eventData.serialNumber = context.Accessory.serialNumber;
            eventData.serverContextId = context.ServerContextId;
            eventData.ordinal = ++context.EventOrdinal;
            eventData.timestamp = DateTime.UtcNow;
            eventData.reports = new HidReport[] { input };
            CallbackMessenger<IAccessoriesServiceCallback>.Send(context.ReadingCallback, "AccessoriesServiceCallback", 0,
                proxy => proxy.HidReportEvent(eventData));
        }

        /// <summary>
        /// The next Input report (null when none is waiting) or the kept Feature report.
        /// </summary>
        public HidReport HidReadReport(string accessoryContextId, HidReportType reportType)
        {
            AccessoryContext context = FindOpen(accessoryContextId);
            if (reportType == HidReportType.Output)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "Output reports cannot be read.");
            }
            if (reportType == HidReportType.Feature)
            {
                return context.FeatureReport;
            }
            return context.InputReports.Count == 0 ? null : context.InputReports.Dequeue();
        }

        public void HidStartReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback)
        {
            AccessoryContext context = FindOpen(accessoryContextId);
            if (callback == null || string.IsNullOrEmpty(callback.uri))
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "Reading needs a callback uri.");
            }
            context.ServerContextId = serverContextId;
            context.ReadingCallback = callback;
            context.IsReading = true;
        }

        public void HidStopReading(string accessoryContextId)
        {
            FindOpen(accessoryContextId).IsReading = false;
        }

        private AccessoryContext NewContext(Accessory accessory)
        {
            AccessoryContext context = new AccessoryContext(Guid.NewGuid().ToString(), accessory);
            contexts.Add(context.Id, context);
            return context;
        }

        private void SendOwnedEvent(OwnedAccessoryRecord record, AccessoryContext context, OwnedAccessoryEventCode eventCode)
        {
            OwnedAccessoryEventData eventData = new OwnedAccessoryEventData();
            eventData.eventCode = eventCode;
            eventData.vendorId = record.vendorId;
            eventData.productId = record.productId;
            eventData.serialNumber = record.serialNumber;
            eventData.serverContextId = record.serverContextId;
            eventData.timestamp = DateTime.UtcNow;
            eventData.accessoryContextId = context.Id;
            CallbackMessenger<IAccessoriesServiceCallback>.Send(record.callback, "AccessoriesServiceCallback", 0,
                proxy => proxy.OwnedAccessoryEvent(eventData));
        }

        /// <summary>
        /// Drops the accessory's owned or shared record and its contexts; false when it had none.
        /// </summary>
        private bool Forget(ushort vendorId, ushort productId, string serialNumber)
        {
            int removed = owned.RemoveAll(record => record.vendorId == vendorId && record.productId == productId && record.serialNumber == serialNumber)
                + shared.RemoveAll(record => record.vendorId == vendorId && record.productId == productId && record.serialNumber == serialNumber);
            Accessory attached = Attached(vendorId, productId, serialNumber);
            foreach (AccessoryContext context in new List<AccessoryContext>(contexts.Values))
            {
                if (context.Accessory == attached)
                {
                    contexts.Remove(context.Id);
                }
            }
            return removed > 0;
        }

        private Accessory Attached(ushort vendorId, ushort productId, string serialNumber)
        {
            return Array.Find(settings.Accessories, accessory => Same(vendorId, productId, serialNumber, accessory));
        }

        private AccessoryContext Find(string accessoryContextId)
        {
            AccessoryContext context;
            if (accessoryContextId == null || !contexts.TryGetValue(accessoryContextId, out context))
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "No accessory context " + accessoryContextId + " is reserved.");
            }
            return context;
        }

        private AccessoryContext FindOpen(string accessoryContextId)
        {
            AccessoryContext context = Find(accessoryContextId);
            if (!context.IsOpen)
            {
                throw DeviceFault.Create(FaultSubCode.IllegalOperation, "The HID device of context " + accessoryContextId + " is not open.");
            }
            return context;
        }

        private static bool Same(ushort vendorId, ushort productId, string serialNumber, Accessory accessory)
        {
            return accessory.vendorId == vendorId && accessory.productId == productId && accessory.serialNumber == serialNumber;
        }

        private static string Name(ushort vendorId, ushort productId, string serialNumber)
        {
            return vendorId + "/" + productId + "/" + serialNumber;
        }
    }
}
