// Stand-in for the MFP firmware's stored-job store configuration (IXVEVO.Mfp.Pja.Framework.IStoreJobConfiguration):
// the job store of the device's disk, which this host does not have.

namespace IXVEVO.Mfp.Pja.Framework
{
    /// <summary>
    /// Configuration of the device's stored-job store, as the firmware hands it to the control panel.
    /// </summary>
    public interface IStoreJobConfiguration
    {
    }
}
