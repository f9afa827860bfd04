using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXVEVO.Mfp.App.ControlPanel.View.Framework.ObjectAccessor;

namespace IXVEVO.Mfp.App.ControlPanel.View.Framework.UIAutomation
{
    /// <summary>
    /// Defines a standard set of operations for walking the Control Panel object tree
    /// such that automated testing or scripting can be performed on the Control Panel
    /// </summary>
    public interface IAutomationStrategy
    {
        #region properties
        /// <summary>
        /// Gets/Sets the timeout in milliseconds for an AutomateClick
        /// </summary>
        int ClickTimeout
        {
            // In WinformInteraction this starts at 5000 ms and bounds every wait for the UI
            // thread, not only clicks: property reads, scrolling and control lookups also throw
            // TimeoutException once it passes. Setting it too low fails calls on a busy UI thread.
            get; set;
        }

        /// <summary>
        /// Gets/Sets the timeout for finding a form.  This should be large
        /// because the UI can be blocked at times for a few seconds.
        /// </summary>
        int FormTimeout
        {
            // Milliseconds. WinformInteraction starts it at 180000 ms, three minutes, and polls
            // every 50 ms until the form appears or the time runs out, then throws
            // TimeoutException. The click that opens the form is not counted in it.
            get; set;
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Invoke button-like behavior in the middle of the control
        /// </summary>
        /// <param name="control">The control to press</param>
        void Press(Control control);

        /// <summary>
        /// Invoke button-like behavior at the specified location.
        /// </summary>
        /// <param name="control">The control to press</param>
        /// <param name="pixelsFromLeft">Offset in pixels from the left</param>
        /// <param name="pixelsFromTop">Offset in pixels from the top</param>
        void PressOffset(System.Windows.Forms.Control control, int pixelsFromLeft, int pixelsFromTop);

        /// <summary>
        /// Performs a button-like click on a control that changes the form.
        /// <para>
        /// Interprets any type of click as a Click event on the control
        /// and then polls for the specified form name.  This method allows for
        /// testing Controls that route clicks in a variety of ways.  The result
        /// will take into account specified "popups" as additional new forms.
        /// </para>
        /// </summary>
        /// <param name="control">Control to press</param>
        /// <param name="newFormName">The name of the Form to wait for after the click is executed. If you
        /// don't care about the form that gets navigated to use the {wildcard} name</param>
        void PressToNavigate(Control control, string newFormName);

        /// <summary>
        /// Performs a button-like click on a control that changes the form.
        /// </summary>
        /// <param name="control">Control to press</param>
        /// <param name="newFormName">The name of the Form to wait for after the click is executed.</param>
        /// <param name="ignorePopups">whether or not to ignore timed popups in this wait call</param>
        void PressToNavigate(Control control, string newFormName, bool ignorePopups);

        /// <summary>
        /// Performs a drag-drop
        /// </summary>
        /// <param name="source">the control initiate drag-drop</param>
        /// <param name="locationX">the dropping location(x)</param>
        /// <param name="locationY">the dropping location(y)</param>
        /// <param name="distanceX">distance in X direction. negative --> left, positive --> right</param>
        /// <param name="distanceY">distance in Y direction. negative --> up, positive --> down</param>
        void DragDrop(Control control, int locationX, int locationY, int distanceX, int distanceY);
        #endregion methods

        #region integration methods
        /// <summary>
        /// Focuses the form window.
        /// </summary>
        /// <returns>A value indicating whether or not the operation was succesful.</returns>
        bool FocusForm();
        #endregion Integration Methods

        #region form navigation methods
        /// <summary>
        /// Gets the current form still being displayed
        /// </summary>
        /// <returns>Name of the current form as a string</returns>
        String CurrentForm();
        #endregion form navigation methods

        #region CPO commands
        /// <summary>
        /// Traverse the controls as a tree and scroll until the first control
        /// with the given type and label text is found
        /// </summary>
        Control ScrollToItem(Control scrollControl, ScrollableControlType type, String searchText);

        /// <summary>
        /// Traverse the controls as a tree and scroll until the specified control value property
        /// is found.
        /// </summary>
        /// <param name="propertyName">value property name of the control</param>
        /// <param name="propertyValue">value property value that matches the value property of the scrollable control</param>
        Control ScrollToItem(Control scrollControl, string propertyName, Object propertyValue, uint occurrance);
        #endregion CPO commands

        #region property access properties
        /// <summary>
        /// Waits until the supplied property name and value string representation in a
        /// Control matches the supplied new value. The method checks once per UI cycle
        /// until the timeout is hit
        /// </summary>
        /// <param name="control">The control to monitor</param>
        /// <param name="propertyName">the name of the property in the control to monitor</param>
        /// <param name="propertyValue">the expected value of the monitored property in string form</param>
        /// <param name="millisecondTimeout">the maximum time to wait for the match to happen</param>
        void WaitForPropertyValueString(Control control, string propertyName, string propertyValue, int millisecondTimeout);

        /// <summary>
        /// Bindable mechanism for getting a property associated with a Control Panel control
        /// </summary>
        /// <param name="control">The control whose property will be retrieved</param>
        /// <param name="propertyPath">Name of the control property</param>
        /// <returns>Value of the control property</returns>
        object GetProperty(Control control, String propertyPath);

        /// <summary>
        /// Bindable mechanism for enumerating the property names associated 
        /// with a Control Panel control
        /// </summary>
        /// <param name="target">The control whose property names will be enumerated</param>
        /// <returns>List of strings representing property names and values</returns>
        IDictionary<string, MemberData> GetProperties(Object target);
        #endregion property access properties

        #region form discovery properties
        /// <summary>
        /// Gets the list of childcontrols in alphabetical order
        /// </summary>
        /// <returns>List of child control names</returns>
        IList<String> Controls();

        /// <summary>
        /// Finds the desired control if present on the form
        /// </summary>
        /// <param name="controlName">name of the control to find</param>
        /// <returns>The control if found.  Null otherwise.</returns>
        Control Find(string controlName);
        #endregion form discovery properties

        #region UI Waiting methods
        /// <summary>
        /// Waits until the named form is reached by polling until the
        /// form name matches or a timeout is hit
        /// </summary>
        /// <param name="formName">the name of the form to wait for</param>
        void WaitForForm(String formName);

        /// <summary>
        /// Waits until the named form is reached by polling until the
        /// form name matches or a timeout is hit
        /// </summary>
        /// <param name="formName">the name of the form to wait for</param>
        /// <param name="ignoreTimedPopups">whether or not to ignore timed popups in this wait call</param>
        void WaitForForm(String formName, Boolean ignoreTimedPopups);
        #endregion UI Waiting methods

        #region keyboards
        /// <summary>
        /// Types one character at a time. Each character must match the Text of some key exactly,
        /// case included, or ArgumentException is thrown; characters before it stay typed. The
        /// first matching key in depth-first order is pressed, so a label found on several keys
        /// always resolves to the same one. An empty string types nothing.
        /// </summary>
        void TypeOnKeyboard(HPKeyboard keyboard, string textToType);
        /// <summary>
        /// Goes through SendKeys.SendWait to the active window, not through an HPKeyboard, and
        /// waits until the keys are processed. SendKeys gives + ^ % ~ ( ) { } [ ] special meaning,
        /// so literal text holding them must be escaped in braces.
        /// </summary>
        void Type(string textToType);
        #endregion keyboards
    }
}
