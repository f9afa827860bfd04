using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Range of dates the device clock takes.
    /// </summary>
    public static class HomeDeviceDateTime
    {
        /// <summary>Earliest date.</summary>
        public static readonly DateTime MinDate = new DateTime(2000, 1, 1);

        /// <summary>Latest date.</summary>
        public static readonly DateTime MaxDate = new DateTime(2099, 12, 31);
    }
}
