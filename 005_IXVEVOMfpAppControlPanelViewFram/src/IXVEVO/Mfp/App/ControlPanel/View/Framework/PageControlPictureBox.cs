using System.Windows.Forms;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Subclass of picture box to hold additional page number property.
    /// </summary>
    public class PageControlPictureBox : PictureBox
    {
        private int mPageNumber;
        
        private bool mSelected;
        
        /// <summary>
        /// MultiplePageControl sets it to the page number counted from 1, or 0 for an empty box.
        /// </summary>
        public int PageNumber { get { return mPageNumber; } set { mPageNumber = value; } }
        
        public bool Selected { get { return mSelected; } set { mSelected = value; } }
    }
}
