using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    // This class is used only for testing purposes. 
    // Do not use this at run-time.
    // CU assumes these settings are NOT present so do not
    // write code that depends on the properties of this
    // class from anywhere other than within this class.
    public class CuButtonsTestHook
    {
        /// <summary>
        /// The file is looked up in the application's base directory.
        /// </summary>
        private const string CU_BUTTONS_TEST_HOOK_CONFIG = "IXVEVO.DSS.APP.DATAMODEL.FRAMEWORK.TEST.HOOK.CONFIG.XML";

        private static CuButtonsSettings s_CuButtonsSettingsTestHook;


        private static CuButtonsSettings CuButtonsSettingsHook
        {
            get
            {
                // Loaded once from the test hook file beside the Configuration Utility, when a test has put one there.
                string hookFile = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, CU_BUTTONS_TEST_HOOK_CONFIG);
                // Once a file has been read, it is kept for the life of the process. Until then
                // the check for the file runs on every read, so a file placed there later is still
                // picked up.
                if (s_CuButtonsSettingsTestHook == null && System.IO.File.Exists(hookFile))
                {
                    using (System.IO.FileStream stream = System.IO.File.OpenRead(hookFile))
                    {
                        s_CuButtonsSettingsTestHook = (CuButtonsSettings)new XmlSerializer(typeof(CuButtonsSettings)).Deserialize(stream);
                    }
                }
                return s_CuButtonsSettingsTestHook;
            }
        }

        /// <summary>
        /// CA1065 is suppressed because the getter catches everything: a file that can't be read or
        /// parsed yields false.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065")]
        public static bool ApplyButtonAlwaysEnabled
        {
            get
            {
                try
                {
                    if (CuButtonsSettingsHook == null)
                    {
                        return false;
                    }

                    return CuButtonsSettingsHook.ApplyButtonAlwaysEnabled;
                }
                catch { }

                return false;
            }
        }
    }
}
