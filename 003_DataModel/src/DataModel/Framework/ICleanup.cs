/*
 * Interface with a single parameterless Cleanup method for implementers to provide.
 */
namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public interface ICleanup
    {
        #region Public Methods

        void Cleanup();

        #endregion

    }
}
