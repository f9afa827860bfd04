using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using IXVEVO.Mfp.App.ControlPanel.Framework;
using IXVEVO.Mfp.App.Framework;
using IXVEVO.Common.System.Diagnostics;
using Microsoft.CSharp;

using IXVEVO.Common.System.Components;
namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    /// <summary>
    /// Defines the DefaultCommand class type.
    /// </summary>
    /// <remarks>
    /// This is the concrete implementation of a data-driven launch command, used to launch a dialog,
    /// defined by the configuration file.
    /// </remarks>
    [UnmanagedComponent("DefaultCommand", ComponentCreation.SingleThreaded, FailureAction.Restart)]
    public class DefaultCommand : DataDrivenDialogLaunchCommand, IFactory
    {
        #region Fields

        /// <summary>
        /// Read through MetaBindingList; null until it is assigned.
        /// </summary>
        private IList<MetaBinding> mMetaBindingList;
        /// <summary>
        /// Private auto-property, reachable only from inside this class.
        /// </summary>
        private List<string> RepositoryDataObjectsList
        {
            get;
            set;
        }

        #endregion

        #region Constructor

        #endregion

        #region Methods

        #endregion

        #region Properties

        #region Protected
        /// <summary>
        /// Returns the list itself rather than a copy; there is no setter.
        /// </summary>
        protected IList<MetaBinding> MetaBindingList
        {
            get { return this.mMetaBindingList; }
        }

        #endregion

        #region IFactory Implementation
        #endregion

        #endregion
    }
}
