/*
 * Declares a Guid identifier contract stored as XML in the database, plus its factory class.
 */
using IXVEVO.Dss.App.Web.Services;
using System;
using System.Xml.Serialization;

using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;

namespace IXVEVO.Dss.App.ServerSettings
{
    #region DssIdentifier Definition

    [DataOwner(DataOwner.Platform)]
    [Persistence(DataPersistence.Database, DataPersistenceType.Xml)]
	public interface IDssIdentifier:IDataContract
	{
        /// <summary>
        /// Only a getter: callers cannot set the ID through this interface.
        /// </summary>
        Guid ID { get;}
     
	}

    [Factory("HP.Dss.App.ServerSettings.IDssIdentifier")]
    public class IDssIdentifierFactory
    {
        private static object syncObj;
    }
    #endregion
}
