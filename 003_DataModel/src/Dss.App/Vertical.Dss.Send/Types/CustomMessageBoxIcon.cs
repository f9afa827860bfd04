namespace IXVEVO.Dss.App.Types
{
    /// <summary>
    /// The icon a custom message box shows (one of <see cref="CustomMessageBoxIcons"/>, or none).
    /// </summary>
    public enum CustomMessageBoxIcon
    {
        /// <summary>No icon.</summary>
        None,
        /// <summary>Asterisk icon.</summary>
        Asterisk,
        /// <summary>Information icon.</summary>
        Information,
        /// <summary>Error icon.</summary>
        Error,
        /// <summary>Hand icon.</summary>
        Hand,
        /// <summary>Stop icon.</summary>
        Stop,
        /// <summary>Question icon.</summary>
        Question,
        /// <summary>Exclamation icon.</summary>
        Exclamation,
        /// <summary>Warning icon.</summary>
        Warning,
    }
}
