using System;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// Keeps the state of the control panel's hard keys.
    /// </summary>
    public interface IManageKeyState
    {
        /// <summary>State of the Clear key.</summary>
        HPHardKeyState ClearKeyState { get; set; }

        /// <summary>State of the Interrupt key.</summary>
        HPHardKeyState InterruptKeyState { get; set; }

        /// <summary>State of the Power Off key.</summary>
        HPHardKeyState PowerOffKeyState { get; set; }

        /// <summary>State of the Reset key.</summary>
        HPHardKeyState ResetKeyState { get; set; }

        /// <summary>State of the Sleep key.</summary>
        HPHardKeyState SleepKeyState { get; set; }

        /// <summary>State of the Start key.</summary>
        HPHardKeyState StartKeyState { get; set; }

        /// <summary>Raised when the UI changed the Start key's state.</summary>
        event EventHandler StartKeyStateChanged;

        /// <summary>State of the Stop key.</summary>
        HPHardKeyState StopKeyState { get; set; }

        /// <summary>State of the Menu key.</summary>
        HPHardKeyState MenuKeyState { get; set; }

        /// <summary>State of the Help key.</summary>
        HPHardKeyState HelpKeyState { get; set; }
    }
}
