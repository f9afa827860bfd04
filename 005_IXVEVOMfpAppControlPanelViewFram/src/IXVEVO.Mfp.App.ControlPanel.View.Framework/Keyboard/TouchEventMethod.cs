namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Keyboard
{
    /// <summary>
    /// Method that handles a touch event of a control.
    /// </summary>
    public delegate void TouchEventMethod(TouchEventOwner owner, System.Windows.Forms.MouseEventArgs e);
}
