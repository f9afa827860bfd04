using System.Windows.Forms;
using IXVEVO.Common.System;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Operation mode type of the Number Spinner control.
    /// </summary>
    public enum NumberSpinnerMode
    {
        /// <summary> normal integer mode </summary>
        None = 0,
        /// <summary> Spin individual digit wrapping will occur </summary>
        SpinDoubleByDigit = 1,
        /// <summary> Spin individual digit wrapping will occur </summary>
        SpinIntegerDigit = 2,
        /// <summary> Spin individual digit wrapping will not occur </summary>
        SpinInteger = 3,
        /// <summary> Spin individual digit wrapping will not occur </summary>
        SpinDouble = 4,
        /// <summary> Spins as hexadecimal.  Large numbers are allowed.  Min and Max must be set.  
        /// This mode will always use the Digital Keypad and not Text keypad in manual edit mode. </summary>
        SpinHex = 5,
        /// <summary> Spins PIN code.  Large numbers are not allowed.  Min and Max must be set.  
        /// This mode only available in Auto edit mode. </summary>
        SpinPin = 6,
        /// <summary>Double value mode</summary>
        DoubleMode = 7
    }
    /// <summary>
    /// Display state of the Number Spinner control.
    /// </summary>
    public enum NumericTextBoxState
    {
        /// <summary>Default state</summary>
        Normal = 0,
        /// <summary>Display exact text zero numbers are not actual zero</summary>
        DisplayBlank = 1,
        /// <summary>Initial state, nothing entered yet</summary>
        Initial = 2
    }
}
