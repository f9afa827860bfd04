namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Which IME icon a text control shows.
    /// </summary>
    public enum HPImeIconMode
    {
        /// <summary>No icon</summary>
        None,
        /// <summary>Small icon</summary>
        Small,
        /// <summary>Large icon</summary>
        Large
    }
}
