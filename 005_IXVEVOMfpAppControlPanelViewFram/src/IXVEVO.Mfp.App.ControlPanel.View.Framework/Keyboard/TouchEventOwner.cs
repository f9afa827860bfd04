namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.Keyboard
{
    /// <summary>
    /// Object that receives a touch event.
    /// </summary>
    public class TouchEventOwner
    {
        /// <summary>
        /// Control touched.
        /// </summary>
        public System.Windows.Forms.Control Control { get; set; }
    }
}
