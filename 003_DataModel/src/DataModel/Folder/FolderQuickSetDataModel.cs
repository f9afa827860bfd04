using IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Folder
{
    /// <summary>
    /// A send-to-folder quick set: the quick set whose folder destinations the mixed folder destination bindings show.
    /// </summary>
    public class FolderQuickSetDataModel : QuickSetDataModel
    {
    }
}
