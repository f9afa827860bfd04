/*
 * Contract for a form that edits a list of InputField items. It exposes the whole list, the item
 * being edited and a title.
 */
using System.Collections.Generic;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public interface IWebBrowserInputForm
    {
        #region Properties

        List<InputField> InputFields
        {
            get;
            set;
        }

        InputField CurrentInputItem
        {
            get;
            set;
        }

        string Title
        {
            get;
            set;
        }

        #endregion Properties
    }
}
