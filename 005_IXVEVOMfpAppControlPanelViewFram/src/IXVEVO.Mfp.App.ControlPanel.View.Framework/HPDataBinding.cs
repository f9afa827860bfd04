using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Binds a control property to a property of a data object.
    /// </summary>
    public sealed class HPDataBinding
    {
        /// <summary>
        /// Helper for the control's side of the binding; the next one serves the data object.
        /// </summary>
        private DataSourcePropertyHelper mControlPropertyHelper;
        private DataSourcePropertyHelper mBindingObjectPropertyHelper;
        private BindToDataMode mBindingMode;
    }
}
