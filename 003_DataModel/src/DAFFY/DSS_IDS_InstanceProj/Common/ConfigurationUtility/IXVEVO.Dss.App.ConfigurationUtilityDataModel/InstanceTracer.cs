using System.Collections.Concurrent;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class InstanceTracer<T> where T : ICleanup
    {

        #region Private Data

        private bool m_TraceInstances;

        private ConcurrentStack<T> m_InstancesStack;

        #endregion Private Data

        #region Public Properties

        public bool TraceInstances
        {
            get { return m_TraceInstances; }
            set { m_TraceInstances = value; }
        }

        #endregion Public Properties

    }
}
