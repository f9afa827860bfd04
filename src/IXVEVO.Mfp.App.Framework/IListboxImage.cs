namespace IXVEVO.Mfp.App.Framework
{
    /// <summary>
    /// An item of a list box that shows an image.
    /// </summary>
    public interface IListboxImage
    {
        /// <summary>Name of the image shown when the item is disabled.</summary>
        string DisabledImageName { get; }

        /// <summary>Name of the image shown normally.</summary>
        string UpImageName { get; }
    }
}
