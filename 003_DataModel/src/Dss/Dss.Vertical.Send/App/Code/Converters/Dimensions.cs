using System;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// A simple cartigian x and y dimension minimum and mimumum structure.
    /// </summary>
    public class Dimensions
    {
        private Decimal mXMin = 0.0M;
        private Decimal mXMax = 0.0M;
        private Decimal mYMin = 0.0M;
        private Decimal mYMax = 0.0M;

        /// <summary>
        /// Bounds along the x axis. Nothing here checks that a minimum is at or below its maximum,
        /// and both default to 0.
        /// </summary>
        public Decimal XMinimum { get; set; }
        public Decimal XMaximum { get; set; }

        public Decimal YMinimum { get; set; }
        public Decimal YMaximum { get; set; }
    }
}
