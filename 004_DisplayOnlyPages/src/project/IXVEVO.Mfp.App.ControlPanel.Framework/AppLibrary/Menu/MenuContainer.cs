using System.Collections.Generic;
using IXVEVO.Common.System.MenuInterfaces;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public class MenuContainer : MenuItem, IMenuContainer
    {
        private IList<IMenu> mChildren = new List<IMenu>();
        public IList<IMenu> Children { get { return mChildren; } }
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
