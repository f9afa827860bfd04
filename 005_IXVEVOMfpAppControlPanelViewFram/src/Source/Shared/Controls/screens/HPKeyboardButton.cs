using System.ComponentModel;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
	/// <summary>
	/// An IXVEVO Button intended for representing keys on a keyboard
	/// </summary>
	public class HPKeyboardButton : HPButton
	{
        /// <summary>
        /// Virtual key code sent to the application when the button is pressed.  A 
        /// ScanCode of 0 indicates the button corresponds to a character key that has
        /// Unicode representation.  ScanCode valuse are defined in the
        /// IXVEVO.Mfp.App.ControlPanel.Framework.IKeyboardService class.
        /// </summary>
        [DefaultValue(0)]
        public uint ScanCode
        {
            // A new button has ScanCode 0, which marks a character key with a Unicode
            // representation.
            get { return mScanCode; }
            set { mScanCode = value; }
        }

        /// <summary>
        /// Send the scan code to the Application when the button is pressed.
        /// </summary>
        public bool ActOnDown
        {
            get { return mActOnDown; }
            set { mActOnDown = value; }
        }

        /// <summary>
        /// Send a mouse down event in addition to the key code when sending to the application
        /// </summary>
        public bool RaiseMouseDown
        {
            get { return mRaiseMouseDown; }
            set { mRaiseMouseDown = value; }
        }

        /// <summary>
        /// These defaults match the DefaultValue attribute: a character key that acts on release
        /// and raises no mouse down.
        /// </summary>
        private uint mScanCode = 0;
        private bool mActOnDown = false; 
	    private bool mRaiseMouseDown = false; 
	}
}
