
namespace IXVEVO.Mfp.App.ControlPanel.View.Framework
{
    /// <summary>
    /// List item containing additional keyboard color buttons
    /// </summary>
    public class JapaneseSymbolListItem : HPListItem
    {
        #region Private Members

        // Symbol array from the keyboard control
        private string[] mSymbols;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the private copy of the symbol string array
        /// </summary>
        internal string[] Symbols
        {
            get { return mSymbols; }
            // Only this class can replace the array; the getter returns the array itself, so
            // callers can change its entries.
            private set { mSymbols = value; }
        }

        #endregion

    }
}
