/*
 * Serializable enum of standard dialog kinds, numbered 0 to 7. ManualSize is 0, the value of an
 * unset field.
 */
using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Standard dialog types.
    /// </summary>
    [Serializable]
    public enum StandardDialogType
    {
        ManualSize = 0,
        SmallPopupNoButtons = 1,
        SmallPopupWithButtons = 2,
        LargePopup = 3,
        ShortDialog = 4,
        TallDialog = 5,
        TallDialogNoTitle = 6,
        FullScreenDialog = 7
    }
}
