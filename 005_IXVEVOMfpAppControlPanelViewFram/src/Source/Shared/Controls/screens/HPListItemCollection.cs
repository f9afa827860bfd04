/*
 * A Collection<HPListItem> with one added event, ListClearing. Its handlers sit in a delegate
 * field that starts null, so raising it needs a null check.
 */
using Collections = System.Collections.Generic;
using Generic = System.Collections.Generic;
using Milestone2 = System.Collections.ObjectModel;
using System;


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    ///<summary>
    ///Represents a collection of HPListItems.
    ///  </summary>
    [Serializable]
    public class HPListItemCollection : Milestone2.Collection<HPListItem>
    {
        private EventHandler mListClearing;

        public event EventHandler ListClearing
        {
            add { mListClearing += value; }
            remove { mListClearing -= value; }
        }
    }
}
