namespace IXVEVO.Mfp.HardwareServices.Fax
{
    /// <summary>
    /// The configuration of the device's analog fax hardware.
    /// </summary>
    public interface IAnalogFaxConfiguration
    {
    }
}
