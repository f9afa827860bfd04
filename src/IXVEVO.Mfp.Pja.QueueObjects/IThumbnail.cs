namespace IXVEVO.Mfp.Pja.QueueObjects
{
    /// <summary>
    /// Thumbnail image of a page.
    /// </summary>
    public interface IThumbnail
    {
        /// <summary>The image.</summary>
        System.Drawing.Image Image { get; }
    }
}
