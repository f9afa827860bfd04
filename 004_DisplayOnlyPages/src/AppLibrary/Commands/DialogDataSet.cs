using System;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Mfp.App.ControlPanel.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Class that contains dialog metadata and success and cancel commands
    /// </summary>
    public class DialogDataSet
    {
        #region Fields
        /// <summary>
        /// Both fields start null and nothing in this class fills them, so readers must handle a
        /// missing layout file name or command.
        /// </summary>
        private string mDialogLayoutFileName;
        private ICommand mCommand;
        #endregion

        #region Properties
        /// <summary>
        /// DialogLayoutFileName property
        /// </summary>
        /// <remarks>
        ///
        /// Filename of the layout container file
        /// </remarks>
        /// <value>
        /// <para> System.String  </para>
        /// </value>
        /// 
        public string DialogLayoutFileName
        {
            get { return this.mDialogLayoutFileName; }
            set { this.mDialogLayoutFileName = value; }
        }

        /// <summary>
        /// SuccessCommand property
        /// </summary>
        /// <remarks>
        ///
        /// Command associated with this dialog
        /// </remarks>
        /// <value>
        /// <para> System.Object  </para>
        /// </value>
        /// 
        public ICommand SuccessCommand
        {
            // SuccessCommand is the only command this class holds; setting it replaces any earlier
            // one.
            get { return this.mCommand; }
            set { this.mCommand = value; }
        }
        #endregion
    }
}
