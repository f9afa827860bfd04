namespace IXVEVO.Common.Types.DataDictionary
{
    /// <summary>
    /// Position on a page.
    /// </summary>
    public enum PagePosition
    {
        /// <summary>Center</summary>
        Center,
        /// <summary>Top left</summary>
        TopLeft,
        /// <summary>Top right</summary>
        TopRight,
        /// <summary>Bottom left</summary>
        BottomLeft,
        /// <summary>Bottom right</summary>
        BottomRight
    }
}
