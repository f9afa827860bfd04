namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Names of the application resources shared by the controls (images below the image folder, string ids).
    /// </summary>
    public static class GlobalResourceNames
    {
        /// <summary>Home button, up.</summary>
        public const string sDefaultHomeBtnUp = @"Base/Home.39x39.0.png";

        /// <summary>Home button, disabled.</summary>
        public const string sDefaultHomeBtnDis = @"Disabled/Home.39x39.0.png";

        /// <summary>Start button, up.</summary>
        public const string sStartBtnUp = @"Base/Start.39x39.0.png";

        /// <summary>Start button, disabled.</summary>
        public const string sStartBtnDis = @"Disabled/Start.39x39.0.png";

        /// <summary>Stop button, up.</summary>
        public const string sStopBtnUp = @"Base/Stop.39x39.0.png";

        /// <summary>Stop button, disabled.</summary>
        public const string sStopBtnDis = @"Disabled/Stop.39x39.0.png";

        /// <summary>String id of the "Auto" text.</summary>
        public const string sAutoText = "Auto";
    }
}
