namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// How a control binds to its data.
    /// </summary>
    public enum BindToDataMode
    {
        /// <summary>Data to control</summary>
        OneWay,
        /// <summary>Data to control and back</summary>
        TwoWay
    }
}
