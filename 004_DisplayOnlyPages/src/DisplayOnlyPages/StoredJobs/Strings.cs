/*
 * Reads default stored-job folder names from a separate resources assembly. Each getter loads that
 * assembly by name, builds a new ResourceManager over its resource base name and returns one
 * string, so every read repeats that work. If the assembly cannot be found, Assembly.Load throws;
 * a missing key makes GetString return null.
 */
namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    internal static class Strings
    {
        //This is the default name for a a folder that contains stored jobs
        internal static string JobFolders
        {
            get
            {
                // The assembly name must match the deployed resources assembly exactly, or this
                // load fails on every read.
                System.Reflection.Assembly res = System.Reflection.Assembly.Load("IXVEVO.Mfp.App.ControlPanel.Framework.Resources");
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("IXVEVO.Mfp.App.ControlPanel.Framework.Resources.Resources", res);
                // GetString with no culture uses the current UI culture, so the folder name
                // follows the display language at the time of the read.
                return rm.GetString("cCollatedFolderNameDefault");
            }
        }

        //These are the "protected" and "non-protected" folder names for public folders
        internal static string AllWithPassword
        {
            get
            {
                System.Reflection.Assembly res = System.Reflection.Assembly.Load("IXVEVO.Mfp.App.ControlPanel.Framework.Resources");
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("IXVEVO.Mfp.App.ControlPanel.Framework.Resources.Resources", res);
                return rm.GetString("cPublicFolderProtectedName");
            }
        }

        internal static string AllWithoutPassword
        {
            get
            {
                System.Reflection.Assembly res = System.Reflection.Assembly.Load("IXVEVO.Mfp.App.ControlPanel.Framework.Resources");
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("IXVEVO.Mfp.App.ControlPanel.Framework.Resources.Resources", res);
                return rm.GetString("cPublicFolderNonprotectedName");
            }
        }
    }
}
