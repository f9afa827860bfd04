namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Check box drawn inside a list item.
    /// </summary>
    public class HPListItemCheckBox : HPCheckBox
    {
    }
}
