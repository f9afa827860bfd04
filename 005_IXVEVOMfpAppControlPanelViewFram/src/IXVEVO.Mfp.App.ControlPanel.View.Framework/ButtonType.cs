namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Constants defining the HPControlButton type.
    /// </summary>
    [System.Serializable]
    public enum ButtonType
    {
		/// <summary>
		/// Custom
		/// </summary>
		Custom,

		/// <summary>
		/// Small
		/// </summary>
		Small,

		/// <summary>
		/// Normal
		/// </summary>
        Normal,

		/// <summary>
		/// Wide
		/// </summary>
        Wide,

		/// <summary>
		/// Double wide
		/// </summary>
		Long,
		/// <summary>Default</summary>
		Default
    }
}
