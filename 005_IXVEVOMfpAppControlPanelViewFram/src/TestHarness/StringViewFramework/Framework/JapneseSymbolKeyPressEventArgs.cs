/*
 * Event data holding one symbol string, which can be set after creation and is null until
 * assigned.
 */
using System;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public class JapneseSymbolKeyPressEventArgs : EventArgs
    {
        private string msymbol;

        public string SymbolValue
        {
            get { return msymbol; }
            set { msymbol = value; }
        }
    }    
}
