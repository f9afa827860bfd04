namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Constants for the HPListBox type.
    /// </summary>
    public enum HPListBoxType
    {
        /// <summary>Simple list box</summary>
        Simple = 0,

        /// <summary>List box with radio buttons</summary>
        RadioButton = 1,

        /// <summary>List box with check boxes</summary>
        CheckBox = 2,

        /// <summary>List box with checkbox buttons</summary>
        CheckBoxButton = 3,

        /// <summary>Custom List Box</summary>
        Custom = 4,

        /// <summary>Simple list box with command button entry</summary>
        SimpleWithCommand = 5
    }
}
