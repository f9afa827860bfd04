using System.Reflection;
using System.Windows.Forms;
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor
{
    /// <summary>
    /// A generic implementation of <see cref="IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor.IAccessor">IAccessor</see> pattern
    /// </summary>
    internal class GenericAccessor : IAccessor
    {
        #region Fields
        private BindingFlags privateBindingFlags;
        private BindingFlags publicBindingFlags;
        private BindingFlags allBindingFlags;

        #endregion//Fields
    }
}
