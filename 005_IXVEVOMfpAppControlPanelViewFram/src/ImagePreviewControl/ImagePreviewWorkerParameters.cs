namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Range of pages handled by the image cache worker
    /// </summary>
    public class ImagePreviewWorkerParameters
    {
        /// <summary>
        /// The private setters mean only this class can set the page range.
        /// </summary>
        public int StartIndex
        {
            get;
            private set;
        }

        public int EndIndex
        {
            get;
            private set;
        }
    }
}
