using System;
using System.Windows.Data;
using IXVEVO.Dss.App.ConfigurationUtility.DataModel.ScanToEmail;
using IXVEVO.Mfp.Pja.Types;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// MultiValue Converter used to convert the data in the Email Settings 
    /// "Content orientation" field to the correct value, i.e. sets the "Content
    /// Orientation" field to "Short Edge" if auto-orientation is active.
    /// </summary>
    internal partial class ContentOrientation_AutoOrientationMultiValueConverter : IMultiValueConverter
    {
        private IScanSettings _dataSource;
    }
}
