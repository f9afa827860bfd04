namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    using System;

    using System.Windows;
    using System.Windows.Data;

    public class BooleanToHiddenVisibility : IValueConverter
    {
        private Boolean _reverseLogic;

        public Boolean ReverseLogic { get; set; }
    }
}
