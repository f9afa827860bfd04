namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Standard button styles
    /// </summary>
    [System.Serializable]
    public enum ButtonStyleType
    {
        /// <summary>
        /// Button with rounded edge 
        /// </summary>
        RoundedEdge = 0,
        /// <summary>
        /// Button with corner edge
        /// </summary>
        CornerEdge = 1,
        /// <summary>
        /// Button is blank slate means no background
        /// </summary>
        BlankSlate = 2
    }
}
