namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// State of the application behind a home-screen access point.
    /// </summary>
    public enum AppState
    {
        /// <summary>The application can be used.</summary>
        Ready = 0,
        /// <summary>The application cannot be used now.</summary>
        Unavailable
    }
}
