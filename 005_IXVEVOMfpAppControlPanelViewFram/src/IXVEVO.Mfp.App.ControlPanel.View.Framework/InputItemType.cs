namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Type of a web browser input item.
    /// </summary>
    public enum InputItemType
    {
        /// <summary>Not set</summary>
        NotSet = 0,
        /// <summary>Single line text</summary>
        Text = 1,
        /// <summary>Multi line text</summary>
        TextArea = 2,
        /// <summary>Password</summary>
        Password = 3
    }
}
