/*
 * Holds one shared control factory for layout items behind a static getter; the static constructor
 * sets it to null.
 */
using IXVEVO.Mfp.App.ControlPanel.View.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public sealed class LayoutItemAssembler
    {
        private static IControlFactory mControlFactory;
        static LayoutItemAssembler()
        {
            mControlFactory = null;
        }
        public static IControlFactory ControlFactory
        {
            get { return mControlFactory; }
        }
    }
}
