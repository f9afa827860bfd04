using System;

namespace IXVEVO.Common.System.DataModel.PersistProvider
{
    /// <summary>
    /// States where, and in which form, the data of a data contract is persisted.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public class PersistenceAttribute : Attribute
    {
        /// <summary>
        /// States where the data is persisted, in the default form.
        /// </summary>
        /// <param name="persistence">Where the data is persisted</param>
        public PersistenceAttribute(DataPersistence persistence)
            : this(persistence, DataPersistenceType.Xml)
        {
        }

        /// <summary>
        /// States where, and in which form, the data is persisted.
        /// </summary>
        /// <param name="persistence">Where the data is persisted</param>
        /// <param name="persistenceType">Form of the persisted data</param>
        public PersistenceAttribute(DataPersistence persistence, DataPersistenceType persistenceType)
        {
            Persistence = persistence;
            PersistenceType = persistenceType;
        }

        /// <summary>
        /// Where the data is persisted.
        /// </summary>
        public DataPersistence Persistence { get; }

        /// <summary>
        /// Form of the persisted data.
        /// </summary>
        public DataPersistenceType PersistenceType { get; }
    }
}
