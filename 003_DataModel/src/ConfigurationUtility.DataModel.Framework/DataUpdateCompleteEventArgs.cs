
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Event containing additional information about a DataModel ItemUpdate or ApplyStateChanged event
    /// </summary>
    public class DataUpdateCompleteEventArgs : DataModelEventArgs
    {
        private bool mCloseWindow = false;

        /// <summary>
        /// Read-only. The field starts false and nothing in this class changes it.
        /// </summary>
        public bool CloseWindow
        {
            get
            {
                return mCloseWindow;
            }
        }
    }
}
