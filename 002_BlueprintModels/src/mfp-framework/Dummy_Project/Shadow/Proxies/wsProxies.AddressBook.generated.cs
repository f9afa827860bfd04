namespace IXVEVO.Mfp.App.Web.Services.AddressBook
{
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum AddressBookType : int {
        
        all = 0,
        
        emailFax = 1,
        
        emailFaxDistributionList = 2,
        
        faxSpeedDial = 3,
        
        securityPin = 4,
        
        none = 5,
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Clear", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ClearRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public bool FailureDetailsWanted;
        
        public ClearRequest()
        {
        }
        
        public ClearRequest(IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback, bool FailureDetailsWanted)
        {
            this.Callback = Callback;
            this.FailureDetailsWanted = FailureDetailsWanted;
        }
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", ConfigurationName="IXVEVO.Mfp.App.Web.Services.AddressBook.IAddressBookService")]
    public interface IAddressBookService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/Export", ReplyAction="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ExportResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ExportResponse Export(ExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ExportWithFilte" +
            "r", ReplyAction="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ExportWithFilterRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ExportWithFilterResponse ExportWithFilter(ExportWithFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/Clear", ReplyAction="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ClearRespon" +
            "se")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ClearResponse Clear(ClearRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ClearWithFilte" +
            "r", ReplyAction="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ClearWithFilterRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ClearWithFilterResponse ClearWithFilter(ClearWithFilterRequest request);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", ConfigurationName="IXVEVO.Mfp.App.Web.Services.AddressBook.IAddressBookServiceCallback")]
    public interface IAddressBookServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ImportCompl" +
            "ete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ImportComplete(ImportComplete request);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ClearComp" +
            "lete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ClearComplete(ClearComplete request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearComplete", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ClearComplete
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public OperationResults OperationResults;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=1)]
        public string FailureDetails;
        
        public ClearComplete()
        {
        }
        
        public ClearComplete(string OperationID, OperationResults OperationResults, string FailureDetails)
        {
            this.OperationID = OperationID;
            this.OperationResults = OperationResults;
            this.FailureDetails = FailureDetails;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ClearResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        public ClearResponse()
        {
        }
        
        public ClearResponse(string OperationID)
        {
            this.OperationID = OperationID;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearWithFilter", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ClearWithFilterRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public bool FailureDetailsWanted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", Order=1)]
        public AddressBookType ClearAddressBookType;
        
        public ClearWithFilterRequest()
        {
        }
        
        public ClearWithFilterRequest(IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback, bool FailureDetailsWanted, AddressBookType ClearAddressBookType)
        {
            this.Callback = Callback;
            this.FailureDetailsWanted = FailureDetailsWanted;
            this.ClearAddressBookType = ClearAddressBookType;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearWithFilterResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ClearWithFilterResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        public ClearWithFilterResponse()
        {
        }
        
        public ClearWithFilterResponse(string OperationID)
        {
            this.OperationID = OperationID;
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Export", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ExportRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public bool FailureDetailsWanted;
        
        public ExportRequest()
        {
        }
        
        public ExportRequest(IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback, bool FailureDetailsWanted)
        {
            this.Callback = Callback;
            this.FailureDetailsWanted = FailureDetailsWanted;
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ExportResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        public ExportResponse()
        {
        }
        
        public ExportResponse(string OperationID)
        {
            this.OperationID = OperationID;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportWithFilter", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ExportWithFilterRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public bool FailureDetailsWanted;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", Order=1)]
        public AddressBookType ExportAddressBookType;
        
        public ExportWithFilterRequest()
        {
        }
        
        public ExportWithFilterRequest(IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback, bool FailureDetailsWanted, AddressBookType ExportAddressBookType)
        {
            this.Callback = Callback;
            this.FailureDetailsWanted = FailureDetailsWanted;
            this.ExportAddressBookType = ExportAddressBookType;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportWithFilterResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ExportWithFilterResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        public ExportWithFilterResponse()
        {
        }
        
        public ExportWithFilterResponse(string OperationID)
        {
            this.OperationID = OperationID;
        }
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", ConfigurationName="IXVEVO.Mfp.App.Web.Services.AddressBook.IAddressBookServiceMtom")]
    public interface IAddressBookServiceMtom {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/Import", ReplyAction="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ImportRespo" +
            "nse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ImportResponse Import(ImportRequest request);
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", ConfigurationName="IXVEVO.Mfp.App.Web.Services.AddressBook.IAddressBookServiceMtomCallback")]
    public interface IAddressBookServiceMtomCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23/ExportCompl" +
            "ete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void ExportComplete(ExportComplete request);
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportComplete", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ExportComplete
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public OperationResults OperationResults;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=1)]
        public string FailureDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=2)]
        public int NumRecordsExported;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=3)]
        public byte[] EncodedCSVFile;
        
        public ExportComplete()
        {
        }
        
        public ExportComplete(string OperationID, OperationResults OperationResults, string FailureDetails, int NumRecordsExported, byte[] EncodedCSVFile)
        {
            this.OperationID = OperationID;
            this.OperationResults = OperationResults;
            this.FailureDetails = FailureDetails;
            this.NumRecordsExported = NumRecordsExported;
            this.EncodedCSVFile = EncodedCSVFile;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Import", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ImportRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public bool FailureDetailsWanted;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=1)]
        public byte[] EncodedCSVFile;
        
        public ImportRequest()
        {
        }
        
        public ImportRequest(IXVEVO.Dss.App.Web.Framework.DataAccess.Client.EndpointReferenceType Callback, bool FailureDetailsWanted, byte[] EncodedCSVFile)
        {
            this.Callback = Callback;
            this.FailureDetailsWanted = FailureDetailsWanted;
            this.EncodedCSVFile = EncodedCSVFile;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportComplete", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ImportComplete
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=0)]
        public OperationResults OperationResults;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=1)]
        public string FailureDetails;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", Order=2)]
        public int NumRecordsImported;
        
        public ImportComplete()
        {
        }
        
        public ImportComplete(string OperationID, OperationResults OperationResults, string FailureDetails, int NumRecordsImported)
        {
            this.OperationID = OperationID;
            this.OperationResults = OperationResults;
            this.FailureDetails = FailureDetails;
            this.NumRecordsImported = NumRecordsImported;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportResponse", WrapperNamespace="http://www.hp.com/schemas/imaging/con/service/addressbook/2009/01/23", IsWrapped=true)]
    public partial class ImportResponse
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.hp.com/schemas/imaging/con/bsi/2008/01/21")]
        public string OperationID;
        
        public ImportResponse()
        {
        }
        
        public ImportResponse(string OperationID)
        {
            this.OperationID = OperationID;
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum OperationResults : int {
        
        OperationInvalidValue = 0,
        
        OperationUnexpectedError = 1,
        
        Success = 2,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
    public enum OperationStatus : int {
        
        OperationInProgress = 0,
        
        OperationInvalidValue = 1,
        
        OperationUnexpectedError = 2,
        
        OperationCompleted = 3,
    }

}
