/*
 * Serializable enum of text box input styles, numbered 0 to 11. Normal is 0, so an unset field
 * reads as Normal.
 */
using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Input style of a text box.
    /// </summary>
    [Serializable]
    public enum TextBoxStyleType
    {
        Normal = 0,
        UnsignedInt = 1,
        Integer = 2,
        UnsignedDouble = 3,
        Double = 4,
        Fax = 5,
        FaxTone = 6,
        FaxList = 7,
        Pin = 8,
        Comma = 9,
        Numeric = 10,
        DigitString = 11
    }
}
