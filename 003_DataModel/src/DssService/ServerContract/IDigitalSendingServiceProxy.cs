/*
 * Defines the wrapped SOAP bodies for the IsConfigUtilityAdmin and IsNovellClientInstalled
 * operations of IDigitalSendingService, plus two enums for operation results and status. Because
 * those operations are marked XmlSerializerFormat, the Xml attributes here shape the wire XML.
 * Each class becomes a wrapper element, named as given, in the digital sending namespace, holding
 * one body member at Order 0.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using IXVEVO.Mfp.App.Web.Services.Framework.DataDomains.Security;

namespace IXVEVO.Dss.App.Web.Services
{
    /// <summary>
    /// Message contract for IsConfigUtilityAdminRequest
    /// </summary>
    [MessageContract(WrapperName = "IsConfigUtilityAdminRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class IsConfigUtilityAdminRequest
    {
        /// <summary>
        /// Unlike the other body members, this one sits in the security schema namespace rather
        /// than the service namespace, so both sides must expect it there.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/security/2009/02/11", Order = 0)]
        public WindowsAuthenticationSettings AdministratorAuthenticationSettings;
    }

    /// <summary>
    /// Message contract for IsConfigUtilityAdminResponse
    /// </summary>
    [MessageContract(WrapperName = "IsConfigUtilityAdminResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class IsConfigUtilityAdminResponse
    {
        /// <summary>
        /// Unqualified form writes the element with no namespace, even though the body member names
        /// one.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        public bool IsConfigUtilityAdmin;
    }

    /// <summary>
    /// Message contract for IsNovellClientInstalledRequest
    /// </summary>
    [MessageContract(WrapperName = "IsNovellClientInstalledRequest", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class IsNovellClientInstalledRequest
    {
        /// <summary>
        /// XmlAnyElement lets this member take whatever element the request carries; the operation
        /// reads no input, so it may stay null.
        /// </summary>
        [XmlAnyElement]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        public System.Xml.XmlElement Empty;
    }

    /// <summary>
    /// Message contract for IsNovellClientInstalledResponse
    /// </summary>
    [MessageContract(WrapperName = "IsNovellClientInstalledResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", IsWrapped = true)]
    public class IsNovellClientInstalledResponse
    {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/con/service/digitalsending/2009/03/11", Order = 0)]
        public bool IsNovellInstalled;
    }

    /// <summary>
    /// OperationResults enum wrapper
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum OperationResults
    {
        /// <summary>
        /// XmlSerializer writes enum values by member name, so renaming a member changes the XML
        /// the other side must parse.
        /// </summary>
        OperationInvalidValue,
        OperationUnexpectedError,
        Success
    }

    /// <summary>
    /// OperationStatus enum wrapper
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum OperationStatus
    {
        /// <summary>
        /// These names overlap OperationResults but the numbers differ: OperationInvalidValue is 0
        /// there and 1 here, so convert by name, never by casting.
        /// </summary>
        OperationInProgress,
        OperationInvalidValue,
        OperationUnexpectedError,
        OperationCompleted
    }
}
