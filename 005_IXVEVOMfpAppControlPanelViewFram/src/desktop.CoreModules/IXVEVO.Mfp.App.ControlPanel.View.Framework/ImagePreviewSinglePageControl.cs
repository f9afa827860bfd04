using System.Windows.Forms;
using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    public abstract class ImagePreviewSinglePageControl : ImagePreviewBaseControl
    {       
        /// <summary>
        /// Right Image
        /// </summary>
        public abstract Image RightImage
        {
            get;
        }

        /// <summary>
        /// Left Image
        /// </summary>
        public abstract Image LeftImage
        {
            get;
        }
    }
}
