namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    #region Imports Directives
    using System;
    using System.IO;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Security.Permissions;
    using System.Diagnostics.CodeAnalysis;
    #endregion Imports Directives


    /// <summary>
    /// This class class a GIF file encapsulation.
    /// Can count the number of frames, gets the current image, and advances to next frame.
    /// </summary>
    public class GifImage
    {
        #region Attributes
        
        #region Fields

        private FileStream mFs;

        private byte[]     mBlock;
        private const int  sAlmostTotallyWhite = -16843010;

        // fields specific to animated gifs
        private int mDispose = 0;

        // milliseconds
        private int mCurrentFrameDelayInMs = 100;

        private ArrayList mBitmaps;

        private ArrayList mFrameDelays;

        /// <summary>
        ///Not used at the moment, should have something to do with local regions for gif anim
        /// </summary>
        private int mPrevImageX = 0;

        private int mPrevImageY = 0;

        private int mPrevImageW = 0;

        private int mPrevImageH = 0;

        private int mCurrentImageX = 0;

        private int mCurrentImageY = 0;

        private int mCurrentImageW = 0;

        private int mCurrentImageH = 0;

        /// <summary>
        /// GIF LZW codes are at most 12 bits, so the code table has at most 4096 entries.
        /// </summary>
        private const int MaxStackSize = 4096;

        private byte[] mPixelStack;

        private byte[] mPixels;

        /// <summary>
        /// Prefix codes go up to 4095, which does not fit in a byte, so short is used.
        /// </summary>
        private short[] mPrefix;

        private byte[] mSuffix;

        private int mPrevDispose = 0;

        #endregion Fields

        #region Properties
        
        public bool IsGif { get; private set; }

        public Image Image       // Image type - the obtained bitmap
        {
            get
            {
                // Returns null rather than throwing when there are no frames or CurrentFrame is
                // out of range.
                if( ( null == this.mBitmaps ) || ( this.CurrentFrame < 0 ) || ( this.CurrentFrame >= this.mBitmaps.Count ) )
                {
                    return null;
                }
                return (Image)this.mBitmaps[ this.CurrentFrame ];
            }
        }

        private byte[] Block
        {
            get { return this.mBlock; }
        }

        // Transparency flag

        public bool IsTransparent { get; private set; }

        // Index of transparent color

        private int TransparentIndex { get; set; }

        // Frame duration

        public int FrameDelay
        {
            // Delay of the current frame in milliseconds. It starts at 100.
            get { return this.mCurrentFrameDelayInMs; }
        }

        /// <summary>
        /// Gets the width of the GIF file
        /// </summary>
        public int Width { get; private set; }

        /// <summary>
        /// Gets the height of the GIF file
        /// </summary>
        public int Height { get; private set; }

        /// <summary>
        /// Gets the size of the GIF image
        /// </summary>
        public Size Size
        {
            // A new Size is built on every read, so changing the returned value does not affect
            // this object.
            get { return new Size( this.Width, this.Height ); }
        }

        /// <summary>
        /// Gets the background color of the GIF image
        /// </summary>
        public int BGColor { get; private set; }

        //
        // Logical Screen Descriptor variables.
        //

        // Index of background color

        private int BGIndex { get; set; }

        /// <summary>
        /// Gets the GIF pixel aspect ratio.
        /// </summary>
        public int PixelAspect { get; private set; }

        // Global color table used

        private int[] GlobalColorTable { get; set; }

        // Local color table used

        private int[] LocalColorTable { get; set; }

        // Active color table

        protected int[] ActiveColorTable { get; private set; }

        public int FrameCount
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the GIF object's current frame
        /// </summary>
        public int CurrentFrame
        {
            get;
            private set;
        }

        #endregion Properties

        #endregion Attributes
        
        #region Methods

        #endregion Methods

        /// <summary>
        /// Control the frames of an animated gif are drawn on.
        /// </summary>
        public System.Windows.Forms.Control Host { get; set; }
    }
}
