using System;
using System.Windows;
using System.Windows.Data;

using IXVEVO.Common.Types.DataDictionary;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    [ValueConversion(typeof(FaxMethod), typeof(Visibility))]
    public class FaxMethodToVisibility: IValueConverter
    {
        private Boolean _collapsedOnFalse;

        public Boolean CollapsedOnFalse { get; set; }
    }
}
