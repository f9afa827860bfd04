/*
 * Builds, once when the class is first used, one shared dictionary of 21 summary cell texts: each
 * of seven features gets its own key plus "_Error" and "_NoChange" keys, so a value set on an
 * entry is seen by every caller.
 */
using System.Collections.Generic;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.ConfigureMfp
{
    /// <summary>
    /// The texts of the template apply summary cells, by feature ("Email") and state ("Email_Error", "Email_NoChange").
    /// </summary>
    public static class UIElements
    {
        private static readonly Dictionary<string, UIElementText> s_ListOfUIElements = Create();

        public static Dictionary<string, UIElementText> ListOfUIElements
        {
            get { return s_ListOfUIElements; }
        }

        private static Dictionary<string, UIElementText> Create()
        {
            Dictionary<string, UIElementText> elements = new Dictionary<string, UIElementText>();
            foreach (string feature in new[] { "Email", "Folder", "Fax", "Workflow", "Authentication", "Addressing", "SharePoint" })
            {
                foreach (string key in new[] { feature, feature + "_Error", feature + "_NoChange" })
                {
                    // The string id is the key itself, so "Fax_Error" shows the localized string
                    // "Fax_Error" until SetValue replaces it.
                    elements[key] = new UIElementText(key);
                }
            }
            return elements;
        }
    }
}
