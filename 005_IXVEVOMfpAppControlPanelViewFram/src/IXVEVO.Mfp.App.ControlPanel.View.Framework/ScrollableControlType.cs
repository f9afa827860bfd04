namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// How a scrollable item is searched for.
    /// </summary>
    public enum ScrollableControlType
    {
        /// <summary>By control name</summary>
        ByName = 0,
        /// <summary>By string id</summary>
        ByStringId = 1,
        /// <summary>By text</summary>
        ByText = 2
    }
}
