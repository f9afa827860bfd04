using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Helpers for the forms of the control panel.
    /// </summary>
    public static class FormsUtilities
    {
        /// <summary>
        /// The form on top of the forms manager of <paramref name="form"/>, or the form itself when it has no forms manager.
        /// </summary>
        public static IForm TopmostForm(HPForm form)
        {
            IFormsManager formsManager = (form.ControlHelper == null) ? null : form.ControlHelper.FormsManager;
            return (formsManager != null && formsManager.TopmostForm != null) ? formsManager.TopmostForm : form;
        }
    }
}
