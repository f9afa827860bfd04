using System;
using IXVEVO.Dss.App.ServerUsage.AdpStructures;

namespace IXVEVO.Dss.App.ServerUsage.ADPComponent
{
    /// <summary>
    /// Interface describing the server interactions for the ADP application.
    /// </summary>
    public interface IServerSession : IDisposable
    {
        /// <summary>
        /// The instruction this session handles.
        /// </summary>
        IXVEVO.Fms.Server.Service.Web.BigData.AdpInstruction Instruction { get; set; }
        /// <summary>
        /// GetUsageDataHandler creates this when it is null, adds its reports, and then calls
        /// Publish.
        /// </summary>
        AdpCollectionResults Results { get; set; }
        void Publish();
        void PublishUnsolicited();
        void AskForWork();
    }
 
    
    /// <summary>
    /// Interface description for the class that will create a server session.
    /// </summary>
    /// <remarks>
    /// This interface is used to support DI within the class hierachy.
    /// </remarks>
    public interface IServerSessionFactory
    {
        /// <summary>
        /// This method returns the instance of the ServerSession. 
        /// </summary>
        /// <returns>returns the instance of the serverSession</returns>
        IServerSession Create();

    }

}
