namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Keeps the stack of shown forms.
    /// </summary>
    public interface IFormsManager
    {
        /// <summary>Form on top of the stack.</summary>
        IForm TopmostForm { get; }
        /// <summary>Form at the bottom of the stack (the home screen).</summary>
        IForm BottommostForm { get; }
        /// <summary>True while only the home screen is shown.</summary>
        bool AtHomeScreen { get; }
        /// <summary>Forces focus on the shown form.</summary>
        bool ForceFocus { get; set; }
    }
}
