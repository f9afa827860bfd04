using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Property descriptors of a control, copied so the data bindings of the control can replace them.
    /// </summary>
    public class HPPropertyDescriptorCollection : PropertyDescriptorCollection
    {
        /// <summary>
        /// Creates a copy of the descriptors.
        /// </summary>
        public HPPropertyDescriptorCollection(PropertyDescriptorCollection descriptors)
            : base(Copy(descriptors))
        {
        }

        private static PropertyDescriptor[] Copy(PropertyDescriptorCollection descriptors)
        {
            PropertyDescriptor[] copy = new PropertyDescriptor[descriptors.Count];
            descriptors.CopyTo(copy, 0);
            return copy;
        }
    }
}
