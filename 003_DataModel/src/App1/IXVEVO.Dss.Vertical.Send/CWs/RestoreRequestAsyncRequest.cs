/*
 * Asynchronous restore request. The body carries the backup password, the backed-up data as bytes
 * and two feature sets, while a reply address travels in a SOAP header. The wrapper element is
 * named RestoreRequestAsync rather than after the class, so renaming the class leaves the wire
 * format unchanged.
 */
namespace IXVEVO.Dss.App.Web.Services
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    using IXVEVO.Dss.App.Types;
    
    /// <summary>
    /// Clones settings that were backed up using the BackupRequestAsyncRequest operation
    /// </summary>
    /// <para>
    /// Defined in the CON_Service.wsdl
    /// </para>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RestoreRequestAsync", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped=true)]
    public class RestoreRequestAsyncRequest
    {
        
        /// <summary>
        /// Callback is a message header in the bsi namespace, so it is sent outside the wrapped
        /// body.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BackupPassword;
        
        /// <summary>
        /// The bytes are sent as base64 text; IsNullable=true lets a null array go out as a nil
        /// element instead of being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, DataType="base64Binary")]
        public byte[] RestoreStream;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IXVEVO.Dss.App.Types.BackupRestoreFeatures FeaturesToRestore;
        
        /// <summary>
        /// FeaturesToMerge follows FeaturesToRestore at Order 3 and has the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IXVEVO.Dss.App.Types.BackupRestoreFeatures FeaturesToMerge;
    }
}
