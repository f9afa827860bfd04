using System;
using System.Collections;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Keeps the stack of forms shown on the control panel.
    /// </summary>
    public interface IFormsManager
    {
        /// <summary>Stack of currently displayed forms.</summary>
        Stack FormStack { get; }

        /// <summary>Top most form, null when none is shown.</summary>
        IForm TopmostForm { get; }

        /// <summary>Bottom most form (the home screen), null when none is shown.</summary>
        IForm BottommostForm { get; }

        /// <summary>true while no form is shown above the home screen.</summary>
        bool AtHomeScreen { get; }

        /// <summary>Forces the UI forms to take the focus.</summary>
        bool ForceFocus { get; set; }

        /// <summary>Raised when the home screen is displayed again.</summary>
        event EventHandler HomeScreenDisplayed;

        /// <summary>Raised when a form is displayed.</summary>
        event EventHandler FormDisplayed;

        /// <summary>Puts a shown form on top of the stack.</summary>
        void PushForm(IForm form);

        /// <summary>Takes a closed form off the stack.</summary>
        void PopForm(IForm form);
    }
}
