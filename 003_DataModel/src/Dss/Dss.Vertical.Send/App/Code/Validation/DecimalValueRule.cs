using System;
using System.Windows.Controls;

using IXVEVO.Mfp.App.Framework.util;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class DecimalValueRule : ValidationRule
    {
        private Decimal min;
        private Decimal max;

        public Decimal Min { get; set; }
        public Decimal Max { get; set; }
    }
}
