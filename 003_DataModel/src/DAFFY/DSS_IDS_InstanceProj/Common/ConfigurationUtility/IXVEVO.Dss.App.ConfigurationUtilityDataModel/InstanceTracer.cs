/*
 * Collects instances to clean up later, but only while TraceInstances is on. CleanupInstances then
 * calls Cleanup on each one and empties the collection.
 */
using System.Collections.Concurrent;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class InstanceTracer<T> where T : ICleanup
    {

        #region Private Data

        private bool m_TraceInstances;

        /// <summary>
        /// Created on the first Add made while tracing; stays null otherwise.
        /// </summary>
        private ConcurrentStack<T> m_InstancesStack;

        #endregion Private Data

        #region Public Properties

        public bool TraceInstances
        {
            get { return m_TraceInstances; }
            set { m_TraceInstances = value; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Keeps <paramref name="instance"/> for a later CleanupInstances when instances are traced.
        /// </summary>
        public void Add(T instance)
        {
            // With tracing off, the instance is not kept and is never cleaned up here.
            if (m_TraceInstances)
            {
                if (m_InstancesStack == null)
                {
                    m_InstancesStack = new ConcurrentStack<T>();
                }
                m_InstancesStack.Push(instance);
            }
        }

        /// <summary>
        /// Cleans up every instance kept so far and forgets it.
        /// </summary>
        public void CleanupInstances()
        {
            T instance;
            // TryPop takes the newest first, so instances are cleaned up in reverse order of
            // adding. If one Cleanup throws, the loop stops and the rest stay kept.
            while (m_InstancesStack != null && m_InstancesStack.TryPop(out instance))
            {
                instance.Cleanup();
            }
        }

        #endregion Public Methods

    }
}
