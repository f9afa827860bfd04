using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Provides a grouped collection of InputTextField objects.
    /// For use in HTML form submission and processing including
    /// from HTML input of form: text, password, radio, checkbox, and select elements.
    /// </summary>
    public class WebBrowserInputFieldList : List<InputField>
    {
        #region Members
        /// <summary>
        /// Kept apart from the list contents, so list operations such as Clear leave it as it is.
        /// </summary>
        private object mTag;
        #endregion

        #region Properties
        /// <summary>
        /// Provides a simple container for users to add data without inheriting.
        /// </summary>
        [DefaultValue(null)]
        public Object Tag
        {
            get { return mTag; }
            set { mTag = value; }
        }
        #endregion
    }
}
