namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// The buttons a custom message box shows.
    /// </summary>
    public enum CustomMessageBoxType
    {
        /// <summary>OK button.</summary>
        OK,
        /// <summary>OK and Cancel buttons.</summary>
        OKCancel,
        /// <summary>Yes and No buttons.</summary>
        YesNo,
        /// <summary>Yes, No and Cancel buttons.</summary>
        YesNoCancel,
    }
}
