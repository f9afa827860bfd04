// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System.Collections.Generic;
using OXPd.Common;
using OXPd.Service.Accessories;

namespace MfpDevice
{
    /// <summary>
    /// A solution's use of one attached accessory.  The stand-in HID device loops each Output
    /// report written to it back as an Input report, and keeps the last Feature report.
    /// </summary>
    public class AccessoryContext
    {
        public readonly string Id;
        public readonly Accessory Accessory;
        public bool IsOpen;
        public bool IsReading;
        public string ServerContextId;
        public WebResourceWithTimeout ReadingCallback;
        public uint EventOrdinal;
        public HidReport FeatureReport;
        public readonly Queue<HidReport> InputReports = new Queue<HidReport>();

        public AccessoryContext(string id, Accessory accessory)
        {
            Id = id;
            Accessory = accessory;
        }
    }
}
