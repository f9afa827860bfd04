/*
 * Keeps one shared cache of workflow groups, reached through the static Instance, together with
 * the settings and the locks that guard it.
 */
using IXVEVO.Common.System.Configuration;
using IXVEVO.Common.System.Configuration.Configs.Service;
using System.Collections.Generic;
using System.Threading;

namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Contains the workflow Tree
    /// </summary>
    public class WorkflowCache
    {
        #region Public Properties

        /// <summary>
        /// Instance of the Workflow Cache, singleton design pattern
        /// </summary>
        public static WorkflowCache Instance { get; } = new WorkflowCache();

        #endregion

        #region Private Members

        private WorkflowSettings workflowConfigSettings;

        /// <summary>
        /// Lets many readers in at once but only one writer at a time.
        /// </summary>
        private readonly ReaderWriterLockSlim m_ReaderWriterLock = new ReaderWriterLockSlim();

        private object m_AddWorkflowSyncObject = new object();

        /// <summary>
        /// Maps a string key to its workflow Group, starting empty.
        /// </summary>
        private Dictionary<string, Group> m_WorkflowGroupDictionary = new Dictionary<string, Group>();

        #endregion
    }
}
