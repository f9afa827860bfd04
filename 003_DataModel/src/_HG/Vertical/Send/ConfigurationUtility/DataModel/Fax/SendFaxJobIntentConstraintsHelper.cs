using System.Windows.Controls;
using IXVEVO.Common.Types.DataDictionary;
using IXVEVO.Dss.App.Types.Fax;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Fax
{
    /// <summary>
    /// Fits the fax setting controls to the values a send-fax job intent may take.
    /// </summary>
    public static class SendFaxJobIntentConstraintsHelper
    {
        /// <summary>
        /// Offers in <paramref name="faxResolutionComboBox"/> exactly the fax resolutions <paramref name="boundaries"/> allow.
        /// </summary>
        public static void SetupConstraintsForFaxResolution(ComboBox faxResolutionComboBox, Boundaries boundaries)
        {
            faxResolutionComboBox.Items.Clear();
            foreach (FaxResolution resolution in boundaries.FaxResolutions)
            {
                faxResolutionComboBox.Items.Add(resolution);
            }
        }
    }
}
