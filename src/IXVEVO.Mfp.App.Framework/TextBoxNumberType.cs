namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Number kind a numeric text box holds.
    /// </summary>
    public enum TextBoxNumberType
    {
        /// <summary>Integer</summary>
        Int,
        /// <summary>Floating point</summary>
        Double
    }
}
