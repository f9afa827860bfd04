namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// The Windows system icons the message box can show (see <see cref="CustomMessageBoxIcons"/>).
    /// </summary>
    public enum WinFormsIconName
    {
        /// <summary>Asterisk icon.</summary>
        Asterisk,
        /// <summary>Information icon.</summary>
        Information,
        /// <summary>Error icon.</summary>
        Error,
        /// <summary>Hand icon.</summary>
        Hand,
        /// <summary>Stop icon (the hand icon).</summary>
        Stop,
        /// <summary>Question icon.</summary>
        Question,
        /// <summary>Exclamation icon.</summary>
        Exclamation,
        /// <summary>Warning icon.</summary>
        Warning,
    }
}
