/*
 * Flag set of the browser callbacks that are allowed, combined with |. For example, HelpAllowed |
 * HomeAllowed is 0x0006.
 */
using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Which callbacks a web browser is allowed to use.
    /// </summary>
    [Flags]
    public enum WebBrowserCallbackConstraints
    {
        NoneAllowed = 0,
        /// <summary>
        /// 0xFFFF covers all eleven single-bit members, since they all lie below 0x0800.
        /// </summary>
        AllAllowed = 0xFFFF,
        DateTimeAllowed = 0x0001,
        HelpAllowed = 0x0002,
        HomeAllowed = 0x0004,
        StartAllowed = 0x0008,
        TitleAllowed = 0x0010,
        MastheadAllowed = 0x0020,
        ErrorDialogAllowed = 0x0040,
        PromptAllowed = 0x0080,
        FocusAllowed = 0x0100,
        ScrollAllowed = 0x0200,
        CloseAllowed = 0x0400
    }
}
