using System.Windows.Data;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Web.Services.Template;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// If the device has a child group, depufilicate the parent group.
    /// If the device don't has a child group, group =UnboundTemplateList.TemplatesParameter.GroupName.
    /// </summary>
    public partial class UniqueTemplateGroupToMenuItem : IValueConverter
    {
        #region Constant variables
        /// <summary>
        /// How to connect between parent and child group.
        /// </summary>
        public const string PARENTANDCHILDGROUPNAMESEPARATOR = "F4FC4AAC-99C9-4f89-8FDF-9F303FFE36C2";
        #endregion
    }
}
