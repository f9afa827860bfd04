
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// Interface of model
    /// </summary>
    public interface IDataModel
    {
        #region Public Methods

        /// <summary>
        /// Gets the model's current data from device
        /// </summary>
        void GetData();

        /// <summary>
        /// Sets the model data on to device
        /// </summary>
        void SetData();

        #endregion

        #region Public Events

        /// <summary>
        /// Occurs when set data start.
        /// </summary>
        event DataModel.SetDataStartHandler SetDataStart;

        /// <summary>
        /// Occurs when set data complete.
        /// </summary>
        event DataModel.SetDataCompleteHandler SetDataComplete;

        /// <summary>
        /// Occurs when get data start.
        /// </summary>
        event DataModel.GetDataStartHandler GetDataStart;

        /// <summary>
        /// Occurs when get data complete.
        /// </summary>
        event DataModel.GetDataCompleteHandler GetDataComplete;

        /// <summary>
        /// Occurs when data update start.
        /// </summary>
        event DataModel.DataUpdateStartHandler DataUpdateStart;

        /// <summary>
        /// Occurs when data update complete.
        /// </summary>
        event DataModel.DataUpdateCompleteHandler DataUpdateComplete;

        /// <summary>
        /// Occurs when setting custom message box.
        /// </summary>
        event DataModel.CustomMessageBoxHandler CustomMessageBox;

        #endregion
    }
}
