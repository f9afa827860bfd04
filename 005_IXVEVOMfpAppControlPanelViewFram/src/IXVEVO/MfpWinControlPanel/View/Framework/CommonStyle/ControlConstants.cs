using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;


using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.Types;

//###################################################################################
//Summary   
//This file contains the ControlConstants class.  This is used to hold miscellaneous 
// constants that can be accessed for positioning, strings, etc in controls
// 
//Configuration  
//This class is a singleton.  To access the singleton use the property Instance
// Instance returns a ControlConstants object.
//###################################################################################


namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// This class holds miscellaneous constants that are used in controls.  
	/// </summary>
	public sealed class ControlConstants
	{
		//this is used for resolution, CR11809 Added CRD support in view
        #region Display Resolution
        public IXVEVO.Mfp.App.Framework.DisplaySize CurrentDisplaySize
        {
            get;
            set;
        }

        //private variable for display size
        private int mHorizontalDisplayResolution;
        /// <summary>
        /// ScreenWidth and ScreenHeight return these fields as they are, and CurrentDisplaySize
        /// above does not feed them. A height of exactly 600 selects the fixed layouts below. Any
        /// other height, not only 480, goes through the scaled formulas. Both fields must be
        /// nonzero before ShortDialogLocation or TallDialogLocation is read, because they are
        /// integer divisors there.
        /// </summary>
        private int mVerticalDisplayResolution;
        #endregion

		/// <summary>
		/// Gets the single instance of the control constants
		/// </summary>
		public static ControlConstants Instance { get; } = new ControlConstants();

		public int ListItemHighlightBorderWidth { get{return 8;} }
		public int ListItemShadowBorderWidth { get{return 2;} }
		public int ButtonMarginHeight { get{return 10;} }   //CR 760 - 13

		//Spin Button
		public int ScrollBarMinHeight { get{return 46;} }

		public Size ImagePreviewPaneSize { get{return new Size(379, 316);} }

		public  int ImagePreviewBottomPanelHeight { get{return 51;} }

		public Size ImagePreviewFlipImageSize { get{return new Size(175, 210);} }

		public int ImagePreviewImageSpacing { get{ return 75; } }

		public int FilmStripStartY { get { return 208; } }

		// Used in HPTextBoxSmall.cs
		public Size TextBoxSmallSize { get { return new Size(137, 64); } }

		// Used in JapaneseSymbolsControl.cs and JapaneseSymbolsDialog.cs
		public Size JapaneseSymbolsListBoxSize { get { return new Size(300, 300); } }

		// Used in JapaneseSymbolsControl.cs and JapaneseSymbolsDialog.cs
		public Size JapaneseSymbolsControlSize { get { return new Size(300, 370); } }

		// Used in HPTextBoxMedium.cs
		public Size TextBoxMediumSize { get { return new Size(160, 35); } }

		// Used in DropDownSmall.cs
		public Size DropDownSmallSize { get { return new Size(184, 64); } }

		// Used in HPButtonStandard.cs
		public Size ButtonSize1 { get { return new Size(296, 64); } }

		// Used in HPButtonStandard.cs
		public Size ButtonSize3 { get { return new Size(177, 64); } }

		// Used in HPButtonStandard.cs and HPButtonXButton.cs and HPImageButton.cs
		public Size ButtonSize4 { get { return new Size(34, 34); } }

		// Used in HPButtonOption.cs
		public Size OptionButtonSize { get { return new Size(76, 76); } }

		// Used in HPButtonApp.cs
		public Size AppButtonSize { get { return new Size(96, 84); } }

		// Used in HPButtonSpinner.cs
		public Size SpinnerButtonSize { get { return new Size(50, 50); } }
		//PanelStyle
		//Large panels sit on the left and right side
		public Size LargePopupSize { get{return new Size(800, 550);} }
		//Small panels sit on the left and right side with settings on the left
		public Size SmallPopupSize { get{return new Size(500, 550);} }

		public Point SmallPopupStartingLocation
		{
			// Centered on a fixed 800-pixel width whatever ScreenWidth is: (800 - 500) / 2 = 150,
			// giving (150, 10).
			get{ return new Point((800-SmallPopupSize.Width)/2, 10); }
		}
		//the top title area where the application name is and the title buttons
		public Size TitleBarSize { get{return new Size(800, 40);} }
		public int TitleBarAppTitleLAbelHeight{get{return 22;}} 

		public int TitleBarStatusLabelYLocation{get{return 30;}} 

#region Sizes
		//locations of the buttons on the title bar
		public Point TitleHomeButtonLocation
		{
			// Reserves 41 * 5 = 205 pixels at the right end of the 800-wide title bar, giving X =
			// 800 - 205 - 1 = 594.
			get{ return new Point(TitleBarSize.Width - 41*5 - 1, 2); }
		}

		public Size ImagePreviewButtonSize{ get { return new Size(84, 72); } }
		public Size ShortDialogSize { get{ return new Size(569, 286); } }
		public Size TallDialogSize { get{ return new Size(569, 409); } }
		public Size FullScreenDialogSize { get{ return new Size(800, 484); } }
		public Size WebBrowserSize { get{ return new Size(800, 484); } }
		public Size ScrollbarSize { get{ return new Size(36, 444); } }     
		
		// Added for CRD support
        // Used in HPDialog.cs, HPDialogFlashMsg.cs
		public Point ShortDialogLocation
        {
            // Multiplies before dividing, in integers. At 800x480 this is (15, 102). At 1024 wide
            // X becomes 12000 / 1024 = 11, and at 600 high Y becomes 48960 / 600 = 81.
            get { return new Point(15 * 800 / ScreenWidth, 102 * 480 / ScreenHeight); }
        }
        // Used in HPDialog.cs, HPDialogFlashMsg.cs
		public Point TallDialogLocation
        {
            // The same scaling as ShortDialogLocation. Y is 32 at 480 high and 32 * 480 / 600 = 25
            // at 600 high.
            get { return new Point(15 * 800 / ScreenWidth, 32 * 480 / ScreenHeight); }
        }
        // Used in HPDialog.cs, HPDialogFlashMsg.cs
		public Point FullScreenDialogLocation
        {
            // The full-screen dialog is never offset, whatever the resolution.
            get { return new Point(0, 0); }
        }

		
		//PanelTitleBar.ControlID + PanelStyle.Title.ControlID + HPLabel.LabelInnerPadding never
		// seems to be used, but I need it for the settings title area	
		//The inner padding of the labels
		public int LabelInnerPadding { get { return 6; } }
#endregion

#region Screen Size,Resize
        // Added for CRD support
		// This variable is used in other class's computation to determine size and location
		public int ScreenWidth { get { return mHorizontalDisplayResolution; } }
        // Added for CRD support
	    // This variable is used in other class's computation to determine size and location
		public int ScreenHeight { get { return mVerticalDisplayResolution; } }

		// The font size of the Numeric Keypad text box.
		// Used in HPNumericKeypad.cs
		public float NumericTextBoxFontSize { get { return (float)20.25; } }

#endregion

#region Title Bar Spacing
		//TitleBar
		public int TitleBarEdgeSpacing { get{return 3;} }
		public int InnerSpacing { get{return 5;} }
		public int labelOffsets { get { return 5; } }
		public int OuterSpacing { get{return 10;} }
#endregion		
		 
		//Spin Button
		public string ArrowNorthUpImageName{get{return ResourceNames.ArrowNorthUpImageName;}}
        
		public string ArrowNorthDisabledImageName { get { return ResourceNames.ArrowNorthDisImageName; } }        
		
		public string ArrowSouthUpImageName{get{return ResourceNames.ArrowSouthUpImageName;}}
        
		public string ArrowSouthDisabledImageName { get { return ResourceNames.ArrowSouthDisImageName; } }
        
		public string ArrowWestUpImageName{get{return ResourceNames.ArrowWestUpImageName;}}
        
		public string ArrowWestDisabledImageName { get { return ResourceNames.ArrowWestDisImageName; } }

		public string ArrowEastUpImageName{get{return ResourceNames.ArrowEastUpImageName;}}
        
		public string ArrowEastDisabledImageName { get { return ResourceNames.ArrowEastDisImageName; } }

		public string SpinnerDownDis{get{return ResourceNames.SpinnerDownDis;}}
		public string SpinnerDownDn{get{return ResourceNames.SpinnerDownDn;}}
		public string SpinnerDownUp{get{return ResourceNames.SpinnerDownUp;}}
		public string SpinnerUpDis{get{return ResourceNames.SpinnerUpDis;}}
		public string SpinnerUpDn{get{return ResourceNames.SpinnerUpDn;}}
		public string SpinnerUpUp{get{return ResourceNames.SpinnerUpUp;}}
        
		public string HomeButtonImageNormal { get { return ResourceNames.HomeButtonImageName; } }
        
		public string HomeButtonImageDisabled { get { return ResourceNames.HomeButtonDisImageName; } }

		//Used by HPTextBoxNumeric.cs and HPTextBoxSmall.cs
		public int LabelHeight { get{return 20;} }

		public int ImeIconHeight { get{return 15;} }
		public int ImeIconWidth { get{return 30;} }

		//TrackBar
		public int TrackBarLabelHeight { get{return 20;} }
		public Size TrackBarSize{get{return new Size(370, 30);}}
		//TextBox

		//Third party textboxes don't have a border, so create a boarder for focus
		//and create border for extra space so text doesn't overlap edges

		/*Used in :
		 * HPTextBoxKeypad.cs (X2)
		 * HPTextBoxLarge.cs (X1)
		 * HPTextBoxLocalizedString.cs (X3)
		 * HPTextBoxMedium.cs
		 * HPTextBoxNumeric.cs
		 * HPTextBoxSmall.cs
		 * HPNumericKeypad.cs
		 * HPTextbox.cs	-->this is the base class for all the above.
		 */
		public int TextBoxFocusedBorderWidth{get{return 3;}}
		public int TextBoxIMEBorder{get{return 1;}}

		public int TextBoxBorder { get { return 2; } }

		public int WindowsTextBoxScrollBarWidth { get { return 14; } }

		public int DrawStringOffset{get{return 1;}}

		//A constant for the japanese symbol buttons

		// Used in JapaneseSymbolsDialog.cs
		public Size ButtonBackSlashSize { get { return new Size(65, 40); } }

		//A constant for the virtual keyboard

		// Used in HPKeyboard.cs
		public Size ButtonSize0 { get { return new Size(33, 40); } }
		
		//A constant for the IME candidate window
        // Used in HPImeJapaneseCandidateWindow.cs
		public Size CandidateButtonSize { get { return new Size(235, 40); } }
		
        /// <summary>
        /// Acesses the keyboard virtal keys button size
        /// </summary>
		// Used in HPKeyboard.cs
		public Size ButtonKeyboardSize { get { return new Size(28, 40); } }
		// Used in HPKeyboard.cs
		public int KeyboardButtonWidth { get { return 26; } }
		// Used in HPKeyboard.cs
		public int KeyboardButtonHeight { get { return 40; } }

		// Local help button size - much smaller than standard button
		public Size LocalHelpButtonSize { get { return new Size(30, 30); } }

        /// <summary>
        /// Acesses the medium sized ButtonSize
        /// </summary>
        // Used in HPButtonStandard.cs and JapaneseSymbolsControl.cs
		public Size ButtonSize2 { get { return new Size(197, 64); } }
		
        // Used in HPKeyboard.cs
		public int PanControlUpdateMS{get{return 200;}}

        // used to index technically out of the tab index -- if this is your tab index,
		// you're not going to be able to tab at all.
		public int TabDummyIndex { get { return 99; } }		

#region Font Sizes
		//font sizes
        
		public float StandardFontSize { get { return 14; } }

		public float TitleFontSize{get{return 18;}}
		
		public float MajorModeTitleSize{get{return 36;}}

		public string StandardFontName{get{return "Tahoma";}}
#endregion

		// Button dimensions
		public int StandardButtonWidth{get{return 108;}}
		public int WideButtonWidth{get{return 140;}}
		public int LongestButtonWidth{get{return 318;}}
		public int StandardButtonHeight{get{return 36;}}
        
		// Scroll and Spin Bar dimensions
		public int ScrollBarWidth{get{return 36;}}
		public int SpinBarWidth{get{return 50;}}
		public int SpinBarHeight{get{return 50;}}

		/// <summary>
		/// Subtracted twice in the FormClientSize and NumericKeypadClientSize widths and added
		/// twice in PanelSize, so a change here moves all of them.
		/// </summary>
		public int OuterBorderWidth{get{return 8;}}
		public int UnrelatedObjectSpacing{get{return 10;}}
		
		// Spin Bar dimensions
		public int SpinBarMinHeight{get{return 46;}}

		// Text Message dimensions
		public int TextMarginSpace{get{return 24;}}
		public int TextLineHeight{get{return 36;}}
		public int TextLineGap{get{return 4;}}
		public int TextLinesPerCenteredMessage{get{return 4;}}
		public int TextLinesPerFullMessage{get{return 7;}}
		
		public int BorderSize{get{return 8;}}

		/*
		 * Used in :
		 * HPBrowserScrollBar.cs
		 * HPImageFilmStrip.cs
		 * HPImageMultiplePages.cs
		 */
		// Fixed Tab dimensions
		public int TabHeight{get{return 48;}}
		public int TabWidthNormal{get{return 190;}}
		public int TabWidthWide{get{return 200;}}
		public int SelectedTabHeight{get{return 65;}}
		public int RegularTabSpacing{get{return 5;}}
		public int TabCornerSlope{get{return 5;}}
		public int TabShadowWidth{get{return 4;}}

		// FilmStrip and MultiplePage control defines
		public int FilmstripPictureBoxSpacing{get{return 84;}}
		/// <summary>
		/// The 6 picture boxes at 3 per row make two rows.
		/// </summary>
		public int FilmstripControlNextPictureThreshold{get{return 700;}}
		public int MultiplePageControlPictureBoxesPerRow{get{return 3;}}
		public int MultiplePageControlTotalPictureBoxes{get{return 6;}}
		public int MultiplePageControlPictureBoxWidth{get{return 169;}}
		public int MultiplePageControlPictureBoxHeight{get{return 215;}}

        /// <summary>
        /// Every read of this and the other font properties builds a new Font. The caller owns it
        /// and must dispose it, so repeated reads do not reuse one GDI+ handle.
        /// </summary>
        public Font RegularFont { get { return new Font(StandardFontName, StandardFontSize, FontStyle.Regular); } }
        /// <summary>
        /// Access Bold Font 
        /// </summary>
		public Font BoldFont{get{return new Font(StandardFontName, StandardFontSize, FontStyle.Bold);}}

        /// <summary>
        /// Access BoldUnderlineFont Font
        /// </summary>
        public Font BoldUnderlineFont 
        { 
            get 
            { 
                return new Font(StandardFontName, StandardFontSize, FontStyle.Bold | FontStyle.Underline); 
            } 
        }

        /// <summary>
        /// Access TitleFont Font
        /// </summary>
		public Font TitleFont{get{return new Font(StandardFontName, TitleFontSize, FontStyle.Bold);}}
        /// <summary>
        /// Access MajorTitleFont Font
        /// </summary>        
		public Font MajorTitleFont{get{return new Font(StandardFontName, MajorModeTitleSize, FontStyle.Bold);}}


		//Dialog specific Constants

        #region Dialog Specific Size
        /// <summary>
        /// Accesses the small settings panel with preview control size
        /// </summary>
        public Size SmallSettingsPanelSizeWithPreviewControl 
        {
            get
            {
                // At height 600 the base height is used unchanged. The formula below would give
                // 600 an extra 500, because 0.5 / 0.2 = 2.5 and 200 * 2.5 = 500.
                if (ScreenHeight == 600)
                    return new Size(500, SettingsPanelSizeWithPreviewControl.Height);

                // At 480 high the factor is 80 / 400 = 0.2, which becomes 1.0 after dividing by
                // 0.2.
                float resizeFactor = (float)(ScreenHeight - 400) / 400;
                float sizeFactor = (float)(resizeFactor / 0.2);
                // The extra height is rounded down to a whole 100. At 480 it is 200, so 351 + 200
                // = 551. At 500 it is 250, which rounds to 200.
                return new Size(500, SettingsPanelSizeWithPreviewControl.Height + (int)(200 * sizeFactor) / 100 * 100);         
            }
        }
		
        /// <summary>
        /// Accesses the Settings panel with preview control size
        /// </summary>
        public Size SettingsPanelSizeWithPreviewControl 
        { 
            get 
            { 
                return new Size(500, FormClientSize.Height - 50); 
            } 
        }
        /// <summary>
        /// Accesses the Settings panel with no preview control size
        /// </summary>
        public Size SettingsPanelSizeWithNoPreviewControl 
        { 
            get 
            { 
                return new Size(500, FormClientSize.Height - 50); 
            } 
        }

		public int BrowserScrollBarMargin {get {return 2;}}
#endregion
       

		//Title Bar button constants
		//title home button area
		public int TitleHomeButtonAreaWidth{get{return TitleBarSize.Width - 41*5 -2;}}
		public int TitleBackButtonAreaWidth{get{return 360;}}
		public int TitleHelpAreaWidth{get{return 40*5;}}
        /// <summary>
        /// Acesses the Title Bar Logo Size
        /// </summary>
		public Size TitleBarLogoSize { get { return new Size(NumericKeypadClientSize.Width/8, TitleBarSize.Height); } }
		/// <summary>
		/// Y = 39, the last pixel row of the 40-high title bar.
		/// </summary>
		public Point TitleBarLogoLocation { get { return new Point(10, TitleBarSize.Height-1); } }

        /// <summary>
        /// Access the title bar logo image name
        /// </summary>
		public string TitleBarLogoName{get{return ResourceNames.TitleBarLogoName+"_NewStyle";}}

        /// <summary>
        /// Access the access point display standard size
        /// </summary>
        // Used in HPMenuTreeNode.cs
		public Size AccessPointDisplayStandardSize { get { return new Size(TitleBarSize.Width, 70); } }

        /// <summary>  
        /// Access the access point display no scrollbar width
        /// </summary>
		public int AccessPointDisplayButtonWidthNoScrollBar{get{return 175;}}
        /// <summary>
        /// Access the access point display with scrollbar width
        /// </summary>
		public int AccessPointDisplayButtonWidthScrollBar{get{return 45;}}
        /// <summary>
        /// Access the access point display button height
        /// </summary>
		public int AccessPointDisplayButtonHeight{get{return 70;}}
        /// <summary>
        /// Access the access point display number to be displayed
        /// </summary>
		public int AccessPointDisplayNumberToDisplay{get{return 5;}}
        /// <summary>
        /// Access the access point display button spacing
        /// </summary>
		public int AccessPointDisplayButtonSpacing{get{return 5;}}
        
        /// <summary>
        /// Access the access point display button widthbutton size
        /// </summary>
		public Size ApplicationButtonSize{get{return new Size(170, 170);}}
        /// <summary>
        /// Access the application button's title area height
        /// </summary>
		public int ApplicationButtonTitleHeight{get{return 40;}}
        /// <summary>
        /// Access the application button's spacing from top
        /// </summary>
		public int ApplicationButtonSpacingFromTop{get{return 10;}}
        /// <summary>
        /// Access the application button's spacing from bottom
        /// </summary>
		public int ApplicationButtonSpacingFromBottom{get{return 25;}}
        /// <summary>
        /// Access title text height
        /// </summary>
		public int ApplicationButtonTitleTextHeight{get{return 20;}}
        /// <summary>
        /// Access prompt text height
        /// </summary>
		public int ApplicationButtonPromptTextHeight{get{return 30;}}
        /// <summary>
        /// Access the application button's shadow height
        /// </summary>
		public int ApplicationButtonShadowHeight{get{return 4;}}
        /// <summary>
        /// Access the application button's internalbutton size
        /// </summary>
		public Size ApplicationButtonInternalButtonSize{get{return new Size(50, 50);}}

        /// <summary>
        /// Access the check box size
        /// </summary>
		public Size CheckBoxSize{get{return new Size(50, 50);}}
        /// <summary>
        /// Access the locations of the check box list item check box location
        /// </summary>
		public Point CheckBoxListItemCheckBoxLocation 
		{
            get
            {
                // Right-aligns the check box in the list item and centers it vertically: (296 -
                // 50, (64 - 50) / 2) = (246, 7).
                return new Point(ListItemSize.Width - CheckBoxSize.Width,
                    (ListItemSize.Height - CheckBoxSize.Height) / 2);
            }
        }

        /// <summary>
        /// Access the date entry size
        /// </summary>
		public Size DateEntrySize{get{return new Size(170, 64);}}
        /// <summary>
        /// Access the drop down size
        /// </summary>
		public Size DropDownSize{get{return new Size(170, 64);}}
        /// <summary>
        /// Access the fax number entry size
        /// </summary>
		public Size FaxNumberEntrySize{get{return new Size(296, 100);}}
        /// <summary>
        /// Access the fax number entry textbox size
        /// </summary>
		public Size FaxNumberEntryTextboxSize{get{return new Size(220, 50);}}
        /// <summary>
        /// Access the string entry's textbox size
        /// </summary>
		public Size StringEntryTextboxSize{get{return new Size(296, 50);}}
        /// <summary>
        /// Access the string entry size
        /// </summary>
		public Size StringEntrySize{get{return new Size(296, 100);}}
        /// <summary>
        /// Access the trackbar entry size
        /// </summary>
		public Size TrackBarEntrySize{get{return new Size(370, 100);}}

        /// <summary>
        /// Access the dialog's outer border thickness
        /// </summary>
		public int DialogOuterBorderThickness{get{return 13;}}
        /// <summary>
        /// Access the dialog's title height
        /// </summary>
		public int DialogTitleHeight{get{return 37;}} //CR 760 - 15
        /// <summary>
        /// Access the dialog's bottom margin
        /// </summary>
		public int DialogBottomMargin{get{return 40;}}
        /// <summary>
        /// Access the dialog's text leader
        /// </summary>
		public int DialogTextLeader{get{return 25;}}
        /// <summary>
        /// Acess the dialog's inner rectangle margin
        /// </summary>
		public int DialogInnerRectangleMargin{get{return 10;}}	
        /// <summary>
        /// Access the dialog's help button width
        /// </summary>
		public int DialogHelpButtonWidth{get{return 64;}}
        /// <summary>
        /// Access the dialog's ok cancel button x margin
        /// </summary>
		public int DialogOKCancelButtonXMargin{get{return 10;}}
        /// <summary>
        /// Access the dialog's ok cancel button y margin
        /// </summary>
		public int DialogOKCancelButtonYMargin{get{return 10;}}

		/// <summary>
		/// Always true; nothing here depends on the resolution.
		/// </summary>
		public bool DialogDisplayButtons{get{return true;}}

		public int DialogRowMargin{get{return 45;}}
		public int DialogLargeGapButtonMargin{get{return 134;}}

        /// <summary>
        /// Access the dialog's client size
        /// </summary>
		public Size DialogClientSize 
		{ 
			get
			{ 
				// The 600-high layout is fixed. At an 800 width it gives (622 - 64 - 64, 400 - 37
				// - 96 - 160) = (494, 107). The scaled formula would give 376 high instead.
				if(ScreenHeight == 600)
				{
					return new Size(FormClientSize.Width - DialogHelpButtonWidth - 64, 
						FormClientSize.Height - DialogTitleHeight - 96 - 160);
				}
				// Integer division truncates before doubling back. At 480 this is 80 / 20 * 10 =
				// 40, so 276 + 40 = 316. At 490 the height still adds 40.
				int height = (ScreenHeight - 400) / 20 * 10;	//each + 20px then add twice height10
				// The width matches the 600 branch, 622 - 64 - 20 - 44 = 494 at 800 wide.
				return new Size(FormClientSize.Width - DialogHelpButtonWidth - 20 - 44, 
					276 + height);
			}
		}

		//Japanese Strokes Control Constants
		public Size JapaneseSymbolsStrokeListSize{get{return new Size(350, 400);}}
	
		
		//Help button gets extra space for local help
		public int DialogHelpButtonUpperMargin{get{return 70;}}

		/// <summary>
        /// Access the Panel Standard's client size
        /// </summary>
		public Size FormClientSize 
		{
			get
			{
				// The width formula is the same in both branches: ScreenWidth - 50 - 50 - 36 - 8 -
				// 26 - 8 = ScreenWidth - 178, which is 622 at 800 wide. Only the height differs.
				if(ScreenHeight == 600)
				{
					// At 600 high the height is pinned at 400, not the 501 the scaled formula
					// would give.
					return new Size ((ScreenWidth - 50 - SpinBarWidth - ScrollBarWidth) - OuterBorderWidth - 26 - OuterBorderWidth, 
						400);
				}
				else //(ScreenHeight == 480)
				{
					// CR11809 *ScreenWidth/800 factor replaced with (ScreenWidth - 50), OuterBorderWidth = 20
					return new Size((ScreenWidth - 50 - SpinBarWidth - ScrollBarWidth) - OuterBorderWidth - 26 - OuterBorderWidth, 
						Convert.ToInt32(400.75 * ScreenHeight / 480));
				}					
			}
		}

		//ListBox constants
		// Starting height for a list box containing a heading

		public int ListBoxHeadingHeight{get{return 52;}}

		// Height for any list box item including the heading area in
		// the list box control.  
		public int ListItemHeight{get{return 64;}}
		// Standard List control dimensions.  Each item is
		// 64 pixels high.

		//to handle resizeable list controls used in lpm list

        public Size ListBoxSize { get { return new Size(296, 64); } }
        /// <summary>
        /// CheckBoxListItemCheckBoxLocation and ListItemButtonLocation are both derived from this
        /// size.
        /// </summary>
        public Size ListItemSize { get { return new Size(296, 64); } }
        public Size JapaneseSymbolsListItemSize { get { return new Size(35, 40); } }

		//I need a default value or if no value is given in the xml
		//List items

		public string ListItemRadioSelectImageName{get{return ResourceNames.ListItemRadioSelectImageName;}}		

		public string ListItemRadioSelectDisImageName{get{return ResourceNames.ListItemRadioSelectDisImageName;}}

		public string ListItemRadioImageName{get{return ResourceNames.ListItemRadioImageName;}}

		public string ListItemRadioDisImageName{get{return ResourceNames.ListItemRadioDisImageName;}}

		public string ListItemCheckSelectedImageName{get{return ResourceNames.ListItemCheckSelectedImageName;}}

		public string ListItemCheckSelectedDisImageName{get{return ResourceNames.ListItemCheckSelectedDisImageName;}}

		public string ListItemCheckImageName{get{return ResourceNames.ListItemCheckImageName;}}

		public string ListItemCheckDisImageName{get{return ResourceNames.ListItemCheckDisImageName;}}

		public string ListItemContentionImageName{get{return ResourceNames.ListItemContentionImageName;}}

        public string ListItemDoneImageName { get { return ResourceNames.ListItemDoneImageName; } }

        public Point ListItemButtonLocation 
		{ 
			get 
			{ 
				// The literal 50 matches CheckBoxSize, so this is also (246, 7). It is not
				// recomputed if CheckBoxSize changes.
				int y = (ListItemSize.Height - 50) / 2;
				int x = ListItemSize.Width - 50;
				return new Point(x, y); 
			} 
		}
     
		public int FourLineListItemLabelOffset{get{return 6;}}

		// Menu Tree Node Constants
		public int MenuTreeNodeDefaultItemHeight{get{return 70;}}
		public int MenuTreeNodeTextIndentOverride{get{return 25;}}
		public int MenuTreeNodeSmallStringHeight{get{return 25;}}
		public int MenuTreeNodeLargeStringHeight{get{return 36;}}
		public int MenuTreeNodeSmallNodeHeight{get{return 64;}} 
		public int MenuTreeNodeTextGrout{get{return 8;}}

		public int MenuTreeNodeLargeNodeHeight{get{return 95;}}
		public string MenuTreeNodeLockImageName{get{return ResourceNames.MenuTreeNodeLockImageName;}}
		public string MenuTreeNodeLockDisImageName{get{return ResourceNames.MenuTreeNodeLockDisabledImageName;}}
		public string MenuTreeNodePlusImageName{get{return ResourceNames.MenuTreeNodePlusImageName;}}
		public string MenuTreeNodePlusDisImageName{get{return ResourceNames.MenuTreeNodePlusDisImageName;}}

        /// <summary>
        /// Acesses the Panel Standard's client size
        /// </summary>
		public Size NumericKeypadClientSize
		{
			get
			{
				// The width before scaling is ScreenWidth - 60 - 36 - 8 - 80 - 8 = ScreenWidth -
				// 192, which is 608 at 800 wide.
				if(ScreenHeight == 600)
				{
					return new Size ((ScreenWidth - (SpinBarWidth + 10) - ScrollBarWidth) - OuterBorderWidth - 80 - OuterBorderWidth, 
						400);
				}
				else
				{
					// Scaled by ScreenWidth / 940, multiplying first, in integers. At 800x480 this
					// gives 608 * 800 / 940 = 517 wide and 401 high. Only a 940-wide screen keeps
					// the unscaled width.
					return new Size(((ScreenWidth - (SpinBarWidth + 10) - ScrollBarWidth) - OuterBorderWidth - 80 - OuterBorderWidth) * ScreenWidth / 940,   // 940 is the max width of MCL
                        Convert.ToInt32(400.75 * ScreenHeight / 480));
				}					
			}
		}
		
        /// <summary>
        /// Acesses the numerickeypad's units label size
        /// </summary>
		public Size NumericKeypadUnitsLabelSize{get{return new Size(160, 42);}}

        /// <summary>
        /// Acesses the numerickeypad's units label point
        /// </summary>
		public Point NumericKeypadUnitsLabelPoint
		{
			get
			{
				// Centered on the 800-wide title bar, not on the keypad client: 400 - 80 = 320. Y
				// puts the label 4 pixels above the top of the text box.
				return new Point(TitleBarSize.Width/2 - NumericKeypadUnitsLabelSize.Width/2, NumericKeypadTopPanelPoint.Y + NumericKeypadTextBoxPoint.Y - NumericKeypadUnitsLabelSize.Height - 4); 
			}
		}

        /// <summary>
        /// Acesses the numerickeypad's title label size
        /// </summary>
		public Size NumericKeypadSubtitleLabelSize{get{return new Size(160, 42);}}
        /// <summary>
        /// Acesses the numerickeypad's subtitle label point
        /// </summary>
		public Point NumericKeypadSubtitleLabelPoint
		{
			get
			{
				// Stacked directly above the units label, with the same 4-pixel gap from the text
				// box.
				return new Point(TitleBarSize.Width/2 - NumericKeypadSubtitleLabelSize.Width/2, NumericKeypadTopPanelPoint.Y + NumericKeypadTextBoxPoint.Y - NumericKeypadUnitsLabelSize.Height - NumericKeypadSubtitleLabelSize.Height - 4); 
			}
		}
        /// <summary>
        /// Acesses the numerickeypad's title label size
        /// </summary>
		public Size NumericKeypadTitleLabelSize{get{return new Size(160, 42);}}
        /// <summary>
        /// Acesses the numerickeypad's title label point
        /// </summary>
		public Point NumericKeypadTitleLabelPoint
		{
			get
			{
				// Stacked above both the subtitle and the units labels, so changing any of the
				// three heights moves this label.
				return new Point(TitleBarSize.Width/2 - NumericKeypadTitleLabelSize.Width/2, NumericKeypadTopPanelPoint.Y + NumericKeypadTextBoxPoint.Y - NumericKeypadTitleLabelSize.Height - NumericKeypadSubtitleLabelSize.Height - NumericKeypadUnitsLabelSize.Height - 4); 
			}
		}

        /// <summary>
        /// Acesses the numerickeypad's textbox size
        /// </summary>
		public Size NumericKeypadTextBoxSize {get{return new Size(296, 64);}}
        /// <summary>
        /// Acesses the numerickeypad's textbox point
        /// </summary>
		public Point NumericKeypadTextBoxPoint
		{
			get
			{
				// Centers the text box at two thirds of the inner client width, less 6. At 800x480
				// this is 509 * 2 / 3 + 8 - 148 - 6 = 193. At 600 high it is 600 * 2 / 3 + 8 - 154
				// = 254.
				return new Point((NumericKeypadClientSize.Width - OuterBorderWidth)*2/3 + OuterBorderWidth - NumericKeypadTextBoxSize.Width/2 - 6, NumericKeypadSubtitleLabelSize.Height); 
			}
		}

        /// <summary>
        /// Acesses the numerickeypad top panel size
        /// </summary>
		public Size NumericKeypadTopPanelSize{get {return new Size(NumericKeypadClientSize.Width - 2 * OuterBorderWidth, 120);}}
        /// <summary>
        /// Acesses the numerickeypad top panel point
        /// </summary>
		public Point NumericKeypadTopPanelPoint{get{return new Point(OuterBorderWidth, OuterBorderWidth);}}
        /// <summary>
        /// Acesses the numerickeypad ok button point
        /// </summary>
		public Point NumericKeypadOkButtonPoint{get{return new Point(603, 36);}}
        /// <summary>
        /// Acesses the numerickeypad 1 button point
        /// </summary>
		public Point NumericKeypad1ButtonPoint{
			get{return new Point(13, 66);}}
        /// <summary>
        /// Acesses the numerickeypad 7 button point
        /// </summary>
		public Point NumericKeypad7ButtonPoint{get{return new Point(13, 156);}}
        /// <summary>
        /// Acesses the numerickeypad 4 button point
        /// </summary>
		public Point NumericKeypad4ButtonPoint{get{return new Point(13, 200);}}
        /// <summary>
        /// Acesses the numerickeypad asterisk button point
        /// </summary>
		public Point NumericKeypadAsteriskButtonPoint{
			get{return new Point(13, 290);}}
        /// <summary>
        /// Acesses the numerickeypad 2 button point
        /// </summary>
		public Point NumericKeypad2ButtonPoint{get{return new Point(202, 66);}}
        /// <summary>
        /// Acesses the numerickeypad 8 button point
        /// </summary>
		public Point NumericKeypad8ButtonPoint{get{return new Point(202, 156);}}
        /// <summary>
        /// Acesses the numerickeypad 5 button point
        /// </summary>
		public Point NumericKeypad5ButtonPoint{get{return new Point(202, 200);}}
        /// <summary>
        /// Acesses the numerickeypad 0 button point
        /// </summary>
		public Point NumericKeypad0ButtonPoint{get{return new Point(202, 290);}}
        /// <summary>
        /// Acesses the numerickeypad 3 button point
        /// </summary>
		public Point NumericKeypad3ButtonPoint{get{return new Point(385, 66);}}
        /// <summary>
        /// Acesses the numerickeypad 9 button point
        /// </summary>
		public Point NumericKeypad9ButtonPoint{get{return new Point(385, 156);}}
        /// <summary>
        /// Acesses the numerickeypad 6 button point
        /// </summary>
		public Point NumericKeypad6ButtonPoint{get{return new Point(385, 200);}}
        /// <summary>
        /// Acesses the numerickeypad pound button point
        /// </summary>
		public Point NumericKeypadPoundButtonPoint{get{return new Point(385, 290);}}
        /// <summary>
        /// Acesses the numerickeypad pause (*p) button point
        /// </summary>
		public Point NumericKeypadPauseButtonPoint{get{return new Point(13, 245);}} // (*p) button
        /// <summary>
        /// Acesses the numerickeypad left button point
        /// </summary>
		public Point NumericKeypadLeftButtonPoint{get{return new Point(202, 244);}}
        /// <summary>
        /// Acesses the numerickeypad right button point
        /// </summary>
		public Point NumericKeypadRightButtonPoint{get{return new Point(385, 245);}}
        
	    /// <summary>
        /// Acesses the numerickeypad abkspqce button size
        /// </summary>
		public Size NumericKeypadBackspaceButtonSize{get{return new Size(128, 44);}}
        /// <summary>
        /// Acesses the numerickeypad backspace button point
        /// </summary>
		public Point NumericKeypadBackspaceButtonPoint{get{return new Point(567, 338);}}
        /// <summary>
        /// Acesses the numerickeypad decimal point button point
        /// </summary>
		public Point NumericKeypadDecimalPointButtonPoint{get{return new Point(586, 290);}}
        /// <summary>
        /// Acesses the numerickeypad PLusMinus button point
        /// </summary>
		public Point NumericKeypadPlusMinusButtonPoint{get{return new Point(645, 290);}}
        /// <summary>
        /// Acesses the numerickeypad cancel button point
        /// </summary>
		public Point NumericKeypadCancelButtonPoint{get{return new Point(20 , 278);}}
        /// <summary>
        /// Acesses the numerickeypad clear button point
        /// </summary>
		public Point NumericKeypadClearButtonPoint{get{return new Point(603, 200);}}
        /// <summary>
        /// Acesses the numerickeypad pin button point
        /// </summary>
		public Point NumericKeypadPinButtonPoint{get{return new Point(586, 243);}}
        /// <summary>
        /// Acesses the numerickeypad bottom panel point
        /// </summary>
		public Point NumericKeypadBottomPanelPoint
		{
			
			// Directly below the main panel: (10, 120 + 340) = (10, 460).
			get{return new Point (NumericKeypadMainPanelPoint.X, 
                                  NumericKeypadMainPanelPoint.Y + NumericKeypadMainPanelSize.Height);}
		}
        /// <summary>
        /// Acesses the numerickeypad bottom panel size
        /// </summary>
		public Size NumericKeypadBottomPanelSize{get{ return new Size (NumericKeypadClientSize.Width - 20, NumericKeypadClientSize.Height - 120 - 180);}}
		
        /// <summary>
        /// Acesses the numerickeypad main panel size
        /// </summary>
		public Size NumericKeypadMainPanelSize{get{ return new Size (NumericKeypadClientSize.Width - 20, 340);}}
        /// <summary>
        /// Acesses the numerickeypad main panel point
        /// </summary>
		public Point NumericKeypadMainPanelPoint{get{ return new Point (10, NumericKeypadTopPanelSize.Height);}}
		
        /// <summary>
        /// Acesses the panel's scrollbar margin
        /// </summary>
		public int PanelScrollbarMargin{get{return 5;}} //changed for lpm screens
        /// <summary>
        /// Acesses the panel's scrollbar spacing from edge
        /// </summary>
		public int PanelScrollbarSpacingFromEdge{get{return 18;}}
        /// <summary>
        /// Acesses the panel's scrollbar point
        /// </summary>
		public Point PanelScrollbarPoint{get{return new Point(FormClientSize.Width - OuterBorderWidth -2 * ScrollBarWidth - PanelScrollbarSpacingFromEdge, OuterBorderWidth);}}
        /// <summary>
        /// Acesses the panel's scrollbar size
        /// </summary>
		public Size PanelScrollbarSize{get{return new Size(ScrollBarWidth, FormClientSize.Height - (2 * OuterBorderWidth));}}

        /// <summary>
        /// Acesses the panel's bottom margin panel size
        /// </summary>
		public Size PanelBottomMarginPanelSize{ get { return new Size(800,10); } } //CR580 Changed size of outer panel to be consistent with MCL

        /// <summary>
        /// Acesses the panel standard's size
        /// </summary>
		public Size PanelSize{get {return new Size(OuterBorderWidth + FormClientSize.Width + ScrollBarWidth + SpinBarWidth + OuterBorderWidth + PanelScrollbarMargin, 
                                                   OuterBorderWidth+FormClientSize.Height+OuterBorderWidth + PanelBottomMarginPanelSize.Height);}}


		//PanelBattonPanel constants
		public int PanelButtonLargeSettingsDefaultHeight{get{return 84;}}
		public int PanelButtonLargeSettingsDefaultWidth{get{return 360;}}
		public int PanelButtonmSmallSettingsDefaultWidth{get{return 221;}}
		public int PanelButtonSmallSettingsDefaultHeight{get{return 64;}}
		public int PanelButtonLargeSettingsButtonSize{get{return 72;}}
		public int PanelButtonSmallSettingsButtonSize{get{return 50;}}
		//72 - 64 --> 8/2 =4 
		public int PanelButtonSettingsTitleHeight{get{return 17;}}
		public int PanelButtonSettingsTitleTextHeight{get{return 12;}}
		public int PanelButtonLargeSettingsPromptTextHeight{get{return 29;
		}}

		public int TextHeight { get { return 15; } }
		
		/// <summary>
		/// Equals the title height, so the prompt text starts right where the title area ends.
		/// </summary>
		public int PanelButtonLargeSettingsPromptTextTopSpacing{get{ return PanelButtonSettingsTitleHeight; } } 
		public int PanelButtonLargeSettingsBorderWidth{get{return 10;}}
		/// <summary>
		/// The large triangle start is computed from this as (84 - 26) / 2 = 29. The small start is
		/// a fixed 19, which equals (64 - 26) / 2 but is not recomputed if either height changes.
		/// </summary>
		public int PanelButtonDefaultTriangleHeight{get{return 26;}}

		// Triangle start:
		// (PanelButtonHeight - TriangleHeight)/2
		// (84-26)/2 = 29
		public int PanelButtonSmallSettingsDefaultTriangleStart{get{return 19;}}
		public int PanelButtonLargeSettingsDefaultTriangleStart{get{return (PanelButtonLargeSettingsDefaultHeight-PanelButtonDefaultTriangleHeight)/2;}}

		//ProgressPopup constants
		public Size ProgressPopupClientSize{get{return new Size(PanelStandard.LargePopupSize.Width-32-PanelStandard.OuterBorderWidth, PanelStandard.LargePopupSize.Height-16-32-PanelStandard.OuterBorderWidth-10);}}
		public Point ProgressPopupCancelButtonPoint
		{
			// Centers a group made of one button, a 20-pixel gap and a help-button width on the
			// popup client width. Y is fixed at 60.
			get{return new Point(ProgressPopupClientSize.Width/2-(PanelButton1.DefaultButtonWidth + 20 + HelpButton.HELP_BUTTON_WIDTH)/2, 60);}
		}
		public Point ProgressPopupProgressBarPoint
		{
			get{return new Point((ProgressPopupClientSize.Width-ProgressBar.DefaultProgressBarWidth)/2, HelpButton.HELP_BUTTON_WIDTH_CENTERED+60);}
		}
		public Size ProgressPopupProgressBarSize{get{return new Size(IXVEVO.Mfp.App.ControlPanel.View.Framework.ProgressBar.DefaultProgressBarWidth, 20);}}
		public Point ProgressPopupOptionsLabelPoint{get{return new Point(50, ProgressPopupProgressBarPoint.Y+25);}}
		public Size ProgressPopupOptionsLabelSize{get{return new Size(ProgressPopupClientSize.Width-100, HelpButton.HELP_BUTTON_WIDTH_CENTERED+10);}}
		public Point ProgressPopupMessageLabelPoint{get{return new Point(75, ProgressPopupOptionsLabelPoint.Y+75);}}
		public Size ProgressPopupMessageLabelSize{get{return new Size(ProgressPopupClientSize.Width-150, 85);}}
		/// <summary>
		/// The OK button and CancelButtonPoint2 share Y: the message label Y plus its 85-pixel
		/// height plus 25.
		/// </summary>
		public Point ProgressPopupOKButtonPoint{get{return new Point(ProgressPopupClientSize.Width/2-(PanelButton1.DefaultButtonWidth + HelpButton.HELP_BUTTON_WIDTH)/2, ProgressPopupMessageLabelPoint.Y+85+25);}}
		/// <summary>
		/// Starts half a help-button width to the right of center, mirroring the OK button on the
		/// left.
		/// </summary>
		public Point ProgressPopupCancelButtonPoint2{get{return new Point(ProgressPopupClientSize.Width/2 + HelpButton.HELP_BUTTON_WIDTH/2, ProgressPopupMessageLabelPoint.Y+85+25);}}

		//Scrollbar constants
		public Size ScrollbarBaseButtonSize {get{return new Size(50, 50);}}

		//textbox constants
		public Size TextboxSize { get { return new Size(296, 100); } }

		/// <summary>
		/// 20 wide and 20 shorter than the text box: 20 x 80.
		/// </summary>
		public Size TextboxScrollbarSize { get { return new Size(20, TextboxSize.Height - 20); } }

		public int TextBoxWhiteSpace { get { return 30; } }

		//ArrowPageControl constants
		public Size ArrowPageControlTextBoxSize { get { return new Size((PanelStandard.FormClientSize.Width) / 2, 100); } }
		
		public Point ArrowPageControlTopTextBoxLocation 
		{ 
			get 
			{ 
				return new Point(0, 0); 
			} 
		}
		public Point ArrowPageControlBottomTextBoxLocation 
		{ 
			get 
			{ 
				return new Point(0, TitleBarSize.Height - ArrowPageControlTextBoxSize.Height); 
			} 
		}
		public Point ArrowPageControlLeftTextBoxLocation 
		{ 
			get 
			{ 
				// At a client width of 622 this is 311 - 155 = 156. The right box starts at (622 +
				// 311) / 2 = 466.
				return new Point((PanelStandard.FormClientSize.Width)/2 - ArrowPageControlTextBoxSize.Width / 2, 50); 
			} 
		}
		public Point ArrowPageControlRightTextBoxLocation 
		{ 
			get 
			{ 
				return new Point((PanelStandard.FormClientSize.Width + ArrowPageControlTextBoxSize.Width) / 2, 50); 
			} 
		}

		public Size ArrowPageControlPictureBoxSize
		{
			get
			{
				return new Size(700, 700);
			}
		}
		public Point ArrowPageControlPictureBoxLocation
		{
			get
			{
                // 600 high gives 78 + 96 = 174, any other height 68 + 80 = 148. A width of exactly
                // 800 then subtracts 9, and any other width subtracts 8.
                int initialSpace = ScreenHeight == 600 ? 78 : 68;
				int buttonHeight = ScreenHeight == 600 ? 96 : 80;
				int asst = ScreenWidth == 800 ? 9 : 8;
				int locationY = initialSpace + buttonHeight - asst;
				// Centers the fixed 700-wide box. On a narrower client X goes negative, for
				// example (622 - 700) / 2 = -39, and the box overhangs both edges equally.
				int locationX = (PanelStandard.FormClientSize.Width - ArrowPageControlPictureBoxSize.Width)/2;
				return new Point(locationX, locationY);
			}
		}
		public Point ArrowPageControlLabelLocation
		{
			get
			{
				// The label overlaps the last 50 pixels of the picture box.
				int height = ArrowPageControlPictureBoxLocation.Y + ArrowPageControlPictureBoxSize.Height - 50;
				int locationY = height;
				return new Point(0, locationY);
			}
		}
		public Size ArrowPageControlLabelSize
		{
			get
			{
				return new Size(PanelStandard.FormClientSize.Width, 30);
			}
		}
		//MoreOptionsFirstPage constants
        //CR 7611 - touching the button can go to the advanced options page
		public Size MoreOptionsFirstPageButtonSize{get{return new Size(170, 170);}}
		/// <summary>
		/// Pairs with the 170x170 size above, the same as ApplicationButtonSize.
		/// </summary>
		public PanelButtonStyleType MoreOptionsFirstPageButtonType { get { return PanelButtonStyleType.AppButton; } }

		//ConflictDialog constants
		public Point ConflictDialogMessageLabelLocation{get{return new Point(10, 0);}}
		public Size ConflictDialogMessageLabelSize{get{return new Size(PanelStandard.FormClientSize.Width-80, 130);}}
		public Point ConflictDialogDetailsBrowserLocation{get{return new Point(10, ConflictDialogMessageLabelSize.Height);}}
		public Size ConflictDialogDetailsBrowserSize{
			get{return new Size(PanelStandard.FormClientSize.Width-16, PanelStandard.LargePopupSize.Height - 16 - PanelStandard.OuterBorderWidth*2 - 3 - PanelStandard.BottomPanelHeight - ConflictDialogMessageLabelSize.Height);}
		}

        /// <summary>
        /// Access the check box list item graphic check box point
        /// </summary>
        public Point CheckBoxListItemGraphicCheckBoxLocation
        {
            get
            {
                // Puts the check box flush with the bottom of a button-height area, keeping the X
                // of the list item check box.
                return new Point(CheckBoxListItemCheckBoxLocation.X, PanelButton.DefaultButtonHeight - CheckBoxSize.Height);
            }
        }
	
		//DeviceNameControl
		public int DeviceNameControlImageLoxationX{get{return 32;}}

		//Keyboard constants CR 7612 update the keyboard size based on the new window size.
		public int KeyboardTildeKeyWidth { get { return 42; } }
		public int KeyboardCapsKeyWidth { get { return 67; } }
		public int KeyboardSpaceBarWidth { get { return 315; } }
		public Size KeyboardLayoutLayoutListSize 
		{
			get
			{
				int height = PanelStandard.FormClientSize.Height - 120;
				int width = PanelStandard.FormClientSize.Width - 20;
				return new Size(width, height);
			}
		}
		public Size KeyboardInputModeListSize 
		{
			get
			{
				// Kept identical to the layout list size, so the two lists always match.
				int height = KeyboardLayoutLayoutListSize.Height;
				int width = KeyboardLayoutLayoutListSize.Width;
				return new Size(width, height);
			}
		}
		
		//MenuTree constants
		public int MenuTreeTitleHeight{get{return 50;}}
		public int MenuTreeStringHeight{get{return 36;}}
		/// <summary>
		/// Integer division drops a partial row. A client height of 401 gives (401 - 50) / 36 = 9.
		/// </summary>
		public int MenuTreeDefaultNumberToDisplay{get{return (PanelStandard.FormClientSize.Height-MenuTreeTitleHeight)/MenuTreeStringHeight;}}

		//MessageBox
		public Size MessageBoxSize 
		{
			get 
			{
				// The 600-high size is fixed. The formula below would give 320 there, not 300.
				if(ScreenHeight == 600)
				{
					return new Size(640, 300);
				}
				// At 480 high the height is 220 + 80 / 20 * 10 = 260.
				return new Size(640, 220 + (ScreenHeight - 400) / 20 * 10);
			}
		}
		public Size MessageBoxInnerRectangleSize
		{
			get
			{
				if(ScreenHeight == 600)
				{
					return new Size(MessageBoxSize.Width - MessageBoxInnerRectangleLocation.X*2, 100);
				}
				// Outside 600 high the height is 10 pixels per line, 60 for 6 lines. The width is
				// 640 - 2 * 55 = 530 in both cases.
				return new Size(MessageBoxSize.Width - MessageBoxInnerRectangleLocation.X*2, 10 * MessageBoxMaxNumberOfLines);
			}
		}
		public Point MessageBoxInnerRectangleLocation { get { return new Point(55, 8); } }
		public int MessageBoxMaxNumberOfLines{get{return 6;}}

		//Data driven range entry
		public Point DataDrivenRangeEntryTextBoxLocation{get{return new Point(170, 0);}}
		/// <summary>
		/// The text box runs from X 170 to 290, which leaves 10 pixels before the units label at
		/// 300.
		/// </summary>
		public Size DataDrivenRangeEntryTextBoxSize{get{return new Size(120, 50);}}
		public Point DataDrivenRangeEntryUnitsLabelLocation{get{return new Point(300, 15);}}

		//Numeric Keypad
		
		public Point NumericKeypadOkButtonLocation{get{return new Point(135+ 128, 260);}}
		public Point NumericKeypadCancelButtonLocation{get{return new Point(135, 260);}}

		//Filmstrip control.
		//_________________________________________________________________________
		//|					|											|			|
		//| 					|											|			|
		//|	 FilmstripRightButton|							|FilmStripleftButton|
		//|					|											|			|
		//|					|											|			|
		//|					|											|			|
		//|					|											|			|
		//|					|											|			|
		//|					|											|			|
		//|					|											|			|
		//_________________________________________________________________________

		public Point FilmStripControlLeftButtonLocation{get{return new Point(10+FilmStripControlPictureBoxSize.Width,ScreenHeight== 600?104+ FilmStripControlPictureBoxSize.Height+ 10:94 + FilmStripControlPictureBoxSize.Height+ 10);}}
		/// <summary>
		/// Shares the left button's Y: the picture box top plus 172 plus 10, giving 286 at 600 high
		/// and 276 otherwise.
		/// </summary>
		public Point FilmStripControlRightButtonLocation{get{return new Point(0, FilmStripControlLeftButtonLocation.Y);}}
		public Size FilmStripControlPictureBoxSize{get{return new Size(134, 172);}}
		public Size FilmStripControlPanelSize{get{return PanelStandard.FormClientSize; }}
		/// <summary>
		/// Height 10 + 172 + 10 + 72 = 264. The width adds 170 to the client width for the
		/// off-screen boxes.
		/// </summary>
		public Size FilmStripControlSize{get{return new Size(170+PanelStandard.FormClientSize.Width, 10 + FilmStripControlPictureBoxSize.Height + 10 + 72);}}
		//134 x 172


		public Point FilmStripControlPictureBox0Location{get{return new Point(2 + 170, ScreenHeight== 600?104:94);}}
		/// <summary>
		/// Visible boxes step 86 pixels apart from 2, all shifted right by 170.
		/// </summary>
		public Point FilmStripControlPictureBox1Location{get{return new Point(88 + 170, ScreenHeight== 600?104:94);}}
		public Point FilmStripControlPictureBox2Location{get{return new Point(174 + 170, ScreenHeight== 600?104:94);}}
		/// <summary>
		/// Boxes 3 and 4 start past 170 plus the client width, outside the visible area.
		/// </summary>
		public Point FilmStripControlPictureBox3Location{get{return new Point(260 +(170+PanelStandard.FormClientSize.Width), ScreenHeight== 600?104:94);}}
		
		public Point FilmStripControlPictureBox4Location{get{return new Point(346 + (170+PanelStandard.FormClientSize.Width), ScreenHeight== 600?104:94);}}
		/// <summary>
		/// Box 5 starts 170 pixels left of the origin.
		/// </summary>
		public Point FilmStripControlPictureBox5Location{get{return new Point(-170, ScreenHeight== 600?104:94);}}
		public Point FilmStripControlLeftPanelLocation{get{return new Point(0, ScreenHeight== 600?104:94);}}
		/// <summary>
		/// The client-width terms cancel, leaving X = 340 + 170 = 510.
		/// </summary>
		public Point FilmStripControlRightPanelLocation{get{return new Point((340+(170+PanelStandard.FormClientSize.Width))-PanelStandard.FormClientSize.Width, ScreenHeight== 600?104:94);}}

		/// <summary>
		/// Y = 10 + 172 + 10 + 4 = 196. The "of" label below it sits at 207.
		/// </summary>
		public Point FilmStripControlPageNumberTextBoxLocation{get{return new Point(PrintButton.DefaultButtonWidth + OuterSpacing + OuterSpacing, 10 + FilmStripControlPictureBoxSize.Height + 10 + 4);}}
		public Point FilmStripControlOfLabelLocation{get{return new Point(220, 10 + FilmStripControlPictureBoxSize.Height + 10 + 15);}}

		//FlipControl  Flip left 134 right
		//      _______________________________________________________________________________________
		//      |		|						|												|		|
		//      |		|	pageNumberrectrangle|												|		|
		//      |Left 	| left page 				| right page(static bitmap pre selected)		| Right	|
		//      |button	| flip              |												| button|
		//      |		|						|												|		|
		//      |65 at location 9|			|												|		|
		//      |		|						|												|		|
		//      _____________________________________________________________________________________

		//FlipControl
		//	  _______________________________________________________________________________________
		//	  |		|					 	|												|		|
		//	  |		|	pageNumberrectrangle|												|		|
		//	  |Left 	| backstatic (left page 138)| flip page(81) *static right page	|	175x450 | Right	|
		//	  |button	| 					  |													| button|
		//	  |		| flip(81)		  | static right page								|		|
		//	  |65 at location 9|			|												|		|
		//	  |		|						|												|		|
		//	  _____________________________________________________________________________________
		
		//NumericTextBox constants
		public Point FlipControlNumericTextBoxLocation{get{return new Point(10 + 72 + 20 + 138,10 + 2 +18 - 20);}}
		
		//Righbutton +30 for extra space
		public Point FlipControlRightButtonLocation{get{return new Point(7,25 +(PanelStandard.FormClientSize.Width - PrintButton.DefaultButtonWidth)+30 );}} //CR580 Changed for new panel size


		/// <summary>
		/// Y is 124 + 40 - 30 = 134 at 600 high and 124 otherwise.
		/// </summary>
		public Point FlipControlLeftButtonLocation{get{return new Point(10+138 + PrintButton.DefaultButtonWidth,ScreenHeight== 600?124 + 40 - 30:124 + 40 - 40 );}}

		public Point FlipControlRightPagePanelFlipLocation{get{return new Point(175 + 170,80);}}

		public Point FlipControlLeftPagePanelFlipLocation{get{return new Point(175 + 206,80);}}	
	 
		//OptionPreview

		public Size OptionPreviewContolSize { get { return new Size(536, 200); } }
		public Size HtmlDialogViewerSize { get { return new Size(800, 370); } }
		/// <summary>
		/// 16 narrower and 46 shorter than HtmlDialogViewerSize.
		/// </summary>
		public Size HtmlDialogViewerContolSize { get { return new Size(784, 324); } }

		//Menu tree al grid cell height dont want controls to overlap but want different sizes
		// in different panels
		public int GridCellDefaultHeight{get{return IXVEVO.Mfp.App.ControlPanel.View.Framework.MenuTreeNode.SmallNodeHeight;}}
       
	}

}
