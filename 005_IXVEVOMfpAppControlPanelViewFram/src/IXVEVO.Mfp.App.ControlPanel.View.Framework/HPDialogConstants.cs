using System.Drawing;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// Defaults of <see cref="HPDialog"/> on the 800x480 panel.
    /// </summary>
    public static class HPDialogConstants
    {
        /// <summary>Outer border thickness.</summary>
        public const int DefaultOuterBorderThickness = 2;
        /// <summary>Inner border thickness.</summary>
        public const int DefaultInnerBorderThickness = 1;
        /// <summary>Height of the title area.</summary>
        public const int DefaultTitleHeight = 40;
        /// <summary>Margin below the buttons.</summary>
        public const int DefaultBottomMargin = 10;
        /// <summary>Space before text.</summary>
        public const int DefaultTextLeader = 8;
        /// <summary>Margin of the inner rectangle.</summary>
        public const int DefaultInnerRectangleMargin = 6;
        /// <summary>Width of the help button.</summary>
        public const int DefaultHelpButtonWidth = 39;
        /// <summary>Vertical margin of the OK/Cancel buttons.</summary>
        public const int DefaultOKCancelButtonYMargin = 8;
        /// <summary>Horizontal margin of the OK/Cancel buttons.</summary>
        public const int DefaultOKCancelButtonXMargin = 10;
        /// <summary>Whether the buttons are at the bottom.</summary>
        public const bool DefaultDisplayButtonsAtTheBottom = true;
        /// <summary>Whether the title is shown.</summary>
        public const bool DefaultDisplayTitle = true;
        /// <summary>Whether OK and Cancel are shown.</summary>
        public const bool DefaultDisplayOKCancelButtons = true;
        /// <summary>Whether OK is shown.</summary>
        public const bool DefaultDisplayOKButton = true;
        /// <summary>Whether OK is large.</summary>
        public const bool DefaultLargeOkButton = false;
        /// <summary>Whether Cancel is shown.</summary>
        public const bool DefaultDisplayCancelButton = true;
        /// <summary>Whether Cancel is large.</summary>
        public const bool DefaultLargeCancelButton = false;
        /// <summary>Whether Help is shown.</summary>
        public const bool DefaultDisplayHelpButton = false;
        /// <summary>String id of the OK button.</summary>
        public const string DefaultOkButtonDefaultStringId = "OK";
        /// <summary>String id of the Cancel button.</summary>
        public const string DefaultCancelButtonDefaultStringId = "Cancel";
        /// <summary>Help topic.</summary>
        public const string DefaultHelpTopic = "";
        /// <summary>Whether the inner rectangle is given by size and location.</summary>
        public const bool DefaultUseCustomInnerRectangle = false;
        /// <summary>Feature color.</summary>
        public static readonly Color DefaultFeatureColor = Color.FromArgb(255, 135, 206, 250);
        /// <summary>Font color.</summary>
        public static readonly Color DefaultFontColor = Color.Black;
        /// <summary>Size of a custom inner rectangle.</summary>
        public static readonly Size DefaultCustomInnerRectangleSize = new Size(780, 380);
        /// <summary>Location of a custom inner rectangle.</summary>
        public static readonly Point DefaultCustomInnerRectangleLocation = new Point(10, 50);
    }
}
