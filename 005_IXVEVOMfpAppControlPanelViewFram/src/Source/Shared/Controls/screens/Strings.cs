/*
 * Fixed captions for buttons and keys, returned as literal strings rather than looked up as
 * resources, so they are the same in every language.
 */
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Fixed texts used by the controls.
    /// </summary>
    internal static class Strings
    {
        internal static string Ok
        {
            get { return "OK"; }
        }

        internal static string Cancel
        {
            get { return "Cancel"; }
        }

        internal static string Caps
        {
            get { return "Caps"; }
        }

        internal static string Alt
        {
            get { return "Alt"; }
        }
    }
}
