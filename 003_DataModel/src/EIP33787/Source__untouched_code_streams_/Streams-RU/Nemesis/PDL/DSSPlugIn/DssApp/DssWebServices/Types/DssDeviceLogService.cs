/*
 * WCF contracts for a device log service with two operations: one clears the device logs and one
 * returns the device job log for a search string. Each request and response is a wrapped message
 * contract. The operations use XmlSerializerFormat, so the XmlSerializer attributes on these
 * classes shape the SOAP body. Both responses carry a raw XmlElement, which callers must parse
 * themselves.
 */
using IXVEVO.Dss.App.WorkflowTree;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Web.Services.Types.DssDeviceLogService
{
    /// <summary>
    /// The request body is the ClearDeviceLogs wrapper holding a single untyped element.
    /// </summary>
    [MessageContract(WrapperName="ClearDeviceLogs", WrapperNamespace="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30", IsWrapped=true)]
    [ComVisible(true)]
    public class ClearDeviceLogsRequest
    {
        /// <summary>
        /// XmlAnyElement lets Empty take whatever element arrives, so the request carries no typed
        /// data.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [XmlAnyElement]
        public XmlElement Empty;
    }

    [ComVisible(true), MessageContract(WrapperName="ClearDeviceLogsResponse", WrapperNamespace="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30", IsWrapped=true)]
    public class ClearDeviceLogsResponse
    {
        /// <summary>
        /// An empty Namespace means this member, unlike the request member, is not bound to the
        /// service namespace.
        /// </summary>
        [MessageBodyMember(Namespace="", Order=0)]
        [XmlAnyElement]
        public XmlElement Any;
    }

    /// <summary>
    /// ConfigurationName is the key that endpoint configuration must use to find this contract.
    /// </summary>
    [ServiceContract(Namespace="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30", ConfigurationName="IXVEVO.Dss.App.Web.Services.Types.DssDeviceLogService.IDssDeviceLogService")]
    [ComVisible(true)]
    public interface IDssDeviceLogService
    {
        /// <summary>
        /// Action and ReplyAction must match the peer's SOAP actions exactly, or the message is not
        /// dispatched to this operation.
        /// </summary>
        [XmlSerializerFormat, OperationContract(Action="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30/IDssDeviceLogService/ClearDeviceLogsRequest", ReplyAction="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30/IDssDeviceLogService/ClearDeviceLogsResponse")]
        [return: MessageParameter(Name="Any")]
        ClearDeviceLogsResponse ClearDeviceLogs(ClearDeviceLogsRequest request);
    }

    /// <summary>
    /// This contract shares the service namespace but declares its own ConfigurationName, so it
    /// needs a separate endpoint entry.
    /// </summary>
    [ComVisible(true), ServiceContract(Namespace = "http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30", ConfigurationName = "IXVEVO.Dss.App.Web.Services.Types.DssDeviceLogService.IDssDeviceLogStream")]
    public interface IDssDeviceLogStream
    {
        /// <summary>
        /// These action URIs sit under a different namespace path from the contract itself, and
        /// dispatch depends on these exact strings.
        /// </summary>
        [OperationContract(Action = "http://www.hp.example/schemas/imaging/con/service/digitalsending/2009/03/11/RetrieveDeviceJobLog", ReplyAction = "http://www.hp.example/schemas/imaging/con/service/digitalsending/2009/03/11/RetrieveDeviceJobLogResponse"), XmlSerializerFormat]
        [return: MessageParameter(Name = "Body")]
        RetrieveDeviceJobLogResponse RetrieveDeviceJobLog(RetrieveDeviceJobLogRequest request);
    }

    /// <summary>
    /// XmlSerializer writes members by name in the dictionaries namespace, not as numbers.
    /// </summary>
    [ComVisible(true), Serializable, XmlType(Namespace="http://www.hp.example/schemas/imaging/con/dictionaries/1.0/")]
    public enum OperationStatus
    {
        /// <summary>
        /// With no explicit values, members count from zero in order, so OperationCompleted is 3.
        /// </summary>
        OperationInProgress,
        OperationInvalidValue,
        OperationUnexpectedError,
        OperationCompleted
    }

    [ComVisible(true), MessageContract(WrapperName="RetrieveDeviceJobLog", WrapperNamespace="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30", IsWrapped=true), DebuggerStepThrough, GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public class RetrieveDeviceJobLogRequest
    {
        /// <summary>
        /// Unqualified form writes SearchCriteria as an element with no namespace.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified), MessageBodyMember(Namespace="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30", Order=0)]
        public string SearchCriteria;
    }

    [ComVisible(true), MessageContract(WrapperName="RetrieveDeviceJobLogResponse", WrapperNamespace="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30", IsWrapped=true), GeneratedCode("System.ServiceModel", "3.0.0.0"), DebuggerStepThrough]
    public class RetrieveDeviceJobLogResponse
    {
        /// <summary>
        /// The whole job log comes back as one untyped element for the caller to read.
        /// </summary>
        [XmlAnyElement, MessageBodyMember(Namespace="http://www.hp.example/schemas/imaging/con/service/dssdevicelogservice/2010/05/30", Order=0), XmlElement(Form=XmlSchemaForm.Unqualified)]
        public XmlElement Body;
    }
}
