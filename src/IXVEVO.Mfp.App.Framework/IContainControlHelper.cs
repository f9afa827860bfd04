using System;

namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// A control or form that holds an <see cref="IHPControlHelper"/>.
    /// </summary>
    public interface IContainControlHelper
    {
        /// <summary>The control helper.</summary>
        IHPControlHelper ControlHelper { get; set; }

        /// <summary>Raised when the data shown by the control changed.</summary>
        event EventHandler DataChanged;
    }
}
