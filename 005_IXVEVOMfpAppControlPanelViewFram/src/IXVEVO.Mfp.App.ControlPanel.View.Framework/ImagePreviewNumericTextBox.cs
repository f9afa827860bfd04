namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Page number box of an image preview.
    /// </summary>
    public class ImagePreviewNumericTextBox : HPNumericTextBox
    {
    }
}
