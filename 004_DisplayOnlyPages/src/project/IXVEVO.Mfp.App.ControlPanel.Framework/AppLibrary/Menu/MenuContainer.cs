using System.Collections.Generic;
using IXVEVO.Common.System.MenuInterfaces;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public class MenuContainer : MenuItem, IMenuContainer
    {
        private IList<IMenu> mChildren = new List<IMenu>();
        /// <summary>
        /// Returns the list itself, so callers add and remove children directly.
        /// </summary>
        public IList<IMenu> Children { get { return mChildren; } }

        /// <summary>
        /// The child container at the given position (e.g. the protected and the non-protected jobs of a folder).
        /// </summary>
        public IMenuContainer this[int index]
        {
            // Throws InvalidCastException if the child at that index is not a container, and
            // ArgumentOutOfRangeException for a bad index.
            get { return (IMenuContainer)this.mChildren[index]; }
        }
        #region IMenuContainer Members

        private object mPropertyBindingRepository;

        public object PropertyBindingRepository
        {
            get
            {
                return mPropertyBindingRepository;
            }
            set
            {
                mPropertyBindingRepository = value;
            }
        }

        #endregion
    }
}
