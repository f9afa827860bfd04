using System;
using IXVEVO.Mfp.App.Framework;
using System.Collections.Specialized;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    [Serializable]
    public class HPEventArgs : EventArgs
    {
        private bool m_Handled;
        private HybridDictionary mProperties = new HybridDictionary();

        public bool Handled
        {
            set { m_Handled = value; }
            get { return m_Handled; }
        }

        public HybridDictionary Properties
        {
            get { return mProperties; }
        }

        
    }
}
