#region Using references

#region Namespaces (System)


namespace IXVEVO.Dss.App.DeviceDiscovery.Communication
{
    using System.Diagnostics.CodeAnalysis;

#endregion

#endregion

    /// <summary>
    /// An abstract address that makes distiguishing the concrete type of address
    /// it is passed simpler.
    /// </summary>
    public abstract class AbstractAddress
    {
        /// <summary>
        /// The public field and JDExPortNumber share storage, so writing either changes both.
        /// Clones share the address, so the change shows in each of them.
        /// </summary>
        public JetDirectPort jdExPortNumber;

        #region Properties

        #region Accessors

        #region JDExPortNumber
        /// <summary>
        /// Port number HPJDEx is listening on
        /// </summary>
        public JetDirectPort JDExPortNumber
        {
            get { return jdExPortNumber; }
            set { jdExPortNumber = value; }
        }
        #endregion

        #endregion

        #endregion
    }
}
