/*
 * List box subclass that adds an event carrying the pressed symbol.
 */
using System;
using System.Windows.Forms;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public class JapaneseSymbolsListBox : HPListBox
    {
        public event EventHandler<JapneseSymbolKeyPressEventArgs> SymbolListItemPressed;
    }
}
