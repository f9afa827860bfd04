#region Using Directives

using System;
using System.Collections.Generic;

#endregion Using Directives

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Collection of data bindings keyed by name.
    /// </summary>
    public sealed class HPDataBindings
    {
        /// <summary>
        /// Parent control.
        /// </summary>
        private Object mParentControl;

        /// <summary>
        /// Dictionary of HPDataBinding.
        /// </summary>
        private Dictionary<string, HPDataBinding> mDataBindings = new Dictionary<string, HPDataBinding>();

        /// <summary>
        /// Gets data bindings.
        /// </summary>
        public Dictionary<string, HPDataBinding> DataBindings { get { return mDataBindings; } }

        /// <summary>
        /// Returns null both for a null key and for a key with no binding, so callers cannot tell
        /// the two apart, and a lookup never throws.
        /// </summary>
        public HPDataBinding this[string key]
        {
            get
            {
                // The null test must come first because Dictionary.ContainsKey throws
                // ArgumentNullException on a null key. The ContainsKey test avoids the
                // KeyNotFoundException that the indexer throws for a missing key.
                if ((key == null) || !mDataBindings.ContainsKey(key))
                {
                    return null;
                }

                return mDataBindings[key];
            }
        }

        /// <summary>
        /// Creates the data bindings of an object that is not a control.
        /// </summary>
        public HPDataBindings()
        {
        }

        /// <summary>
        /// Creates the data bindings of a control, starting from the control's property descriptors.
        /// </summary>
        public HPDataBindings(Object parentControl)
        {
            mParentControl = parentControl;
            // The descriptors are read once, here. With the parameterless constructor
            // PropertyDescriptors stays null until it is set.
            PropertyDescriptors = System.ComponentModel.TypeDescriptor.GetProperties(parentControl);
        }

        /// <summary>
        /// Property descriptors of the bound control.
        /// </summary>
        public System.ComponentModel.PropertyDescriptorCollection PropertyDescriptors { get; set; }
    }
}
