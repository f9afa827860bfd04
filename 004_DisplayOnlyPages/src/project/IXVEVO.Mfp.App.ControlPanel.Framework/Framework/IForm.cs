using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// A form of the control-panel UI, as the forms manager and the launch commands see it.
    /// </summary>
    public interface IForm
    {
        /// <summary>
        /// Identifier of the form (reported as the console description over SNMP).
        /// </summary>
        string ID { get; }

        /// <summary>
        /// Result of the form once it has closed.
        /// </summary>
        FormResult Result { get; set; }

        /// <summary>
        /// Reason the form was closed.
        /// </summary>
        ClosingReason ClosingReason { get; }

        /// <summary>
        /// Form that launched this form.
        /// </summary>
        IForm FormParent { get; set; }

        /// <summary>
        /// Shows the form.
        /// </summary>
        void Show();

        /// <summary>
        /// Closes the form.
        /// </summary>
        void Close();

        /// <summary>
        /// Raised once the form has closed.
        /// </summary>
        event FormClosedEventHandler FormClosed;
    }
}
