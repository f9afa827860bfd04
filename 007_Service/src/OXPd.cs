namespace OXPd.Domain.Media {
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum MediaTypeId : int {
        
        Bond = 0,
        
        BrochureMatte = 1,
        
        Cardstock_176to220g = 2,
        
        CardstockGloss_176to220g = 3,
        
        Color = 4,
        
        CoverMatte = 5,
        
        Envelope = 6,
        
        ExtraHeavy_131to175g = 7,
        
        ExtraHeavyGloss_131to175g = 8,
        
        Heavy_111to130g = 9,
        
        HeavyEnvelope = 10,
        
        HeavyGloss_111to130g = 11,
        
        HeavyRough = 12,
        
        HPAdvancedPhoto = 13,
        
        HPBrochureGloss_180g = 14,
        
        HPBrochureMatte_180g = 15,
        
        HPCoverMatte_200g = 16,
        
        HPEcoSMARTLite = 17,
        
        HPEverydayPhotoMatte = 18,
        
        HPGloss_130g = 19,
        
        HPGloss_160g = 20,
        
        HPGloss_220g = 21,
        
        HPMatte_90g = 22,
        
        HPMatte_105g = 23,
        
        HPMatte_120g = 24,
        
        HPMatte_160g = 25,
        
        HPMatteBrochureAndFlyer_180g = 26,
        
        HPPhoto = 27,
        
        HPPhotoPlus = 28,
        
        HPPremiumInkjetTransparency = 29,
        
        HPPremiumMatte_120g = 30,
        
        HPSoftGloss_120g = 31,
        
        HPTough = 32,
        
        HPTrifoldGloss_160g = 33,
        
        Intermediate_85to95g = 34,
        
        Labels = 35,
        
        Letterhead = 36,
        
        Light_60to74g = 37,
        
        Matte = 38,
        
        Midweight_96to110g = 39,
        
        MidweightGloss_96to110g = 40,
        
        OpaqueFilm = 41,
        
        Photo = 42,
        
        Plain = 43,
        
        PremiumInkjet = 44,
        
        Preprinted = 45,
        
        Prepunched = 46,
        
        Recycled = 47,
        
        Rough = 48,
        
        ShelfEdgeLabels = 49,
        
        Tab = 50,
        
        ThickPlain = 51,
        
        Transparency = 52,
        
        Vellum = 53,
        
        UserDefined1 = 54,
        
        UserDefined2 = 55,
        
        UserDefined3 = 56,
        
        UserDefined4 = 57,
        
        UserDefined5 = 58,
        
        UserDefined6 = 59,
        
        UserDefined7 = 60,
        
        UserDefined8 = 61,
        
        UserDefined9 = 62,
        
        UserDefined10 = 63,
        
        UserDefined11 = 64,
        
        UserDefined12 = 65,
        
        UserDefined13 = 66,
        
        UserDefined14 = 67,
        
        UserDefined15 = 68,
        
        UserDefined16 = 69,
        
        Other = 70,
    }
}
namespace OXPd.Domain.Security {
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/security/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum AuthenticationType : int {
        
        Windows = 0,
        
        WindowsSmartCard = 1,
        
        Novell = 2,
        
        LDAP = 3,
        
        PIN = 4,
        
        Other = 5,
    }
}
namespace OXPd.Domain.Statistics {
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum AgentUnit : int {
        
        Milliliters = 0,
        
        Microliters = 1,
        
        Nanoliters = 2,
        
        Picoliters = 3,
        
        Femtoliters = 4,
        
        Pixels = 5,
        
        KiloPixels = 6,
        
        MegaPixels = 7,
        
        Impressions = 8,
        
        Other = 9,
    }


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum ConsumableContentType : int {
        
        FixingAgent = 0,
        
        GlossingAgent = 1,
        
        MarkingAgent = 2,
        
        Other = 3,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum ConsumableTypeEnum : int {
        
        InkCartridge = 0,
        
        TonerCartridge = 1,
        
        Other = 2,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum FaxResult : int {
        
        Failed = 0,
        
        Busy = 1,
        
        Partial = 2,
        
        Successful = 3,
        
        Canceled = 4,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum ImpressionClassification : int {
        
        Blank = 0,
        
        Monochrome = 1,
        
        Color = 2,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum MarkerColor : int {
        
        Black = 0,
        
        BlackCyanMagentaYellow = 1,
        
        BlackYellow = 2,
        
        Blue = 3,
        
        BlueGray = 4,
        
        BrightYellow = 5,
        
        Cyan = 6,
        
        CyanMagenta = 7,
        
        CyanMagentaYellow = 8,
        
        DarkBlue = 9,
        
        DarkGray = 10,
        
        DarkGreen = 11,
        
        DarkMagenta = 12,
        
        DarkRed = 13,
        
        FlourescentPink = 14,
        
        FlourescentYellow = 15,
        
        GlossyBlack = 16,
        
        Gray = 17,
        
        Green = 18,
        
        GreenGray = 19,
        
        LightCyan = 20,
        
        LightGray = 21,
        
        LightMagenta = 22,
        
        LightYellow = 23,
        
        Magenta = 24,
        
        MatteBlack = 25,
        
        MediumCyan = 26,
        
        MediumGray = 27,
        
        Orange = 28,
        
        Pink = 29,
        
        PhotoBlack = 30,
        
        PhotoBlackBlackCyanMagentaYellow = 31,
        
        PhotoBlackCyanMagenta = 32,
        
        Purple = 33,
        
        PurpleGray = 34,
        
        Red = 35,
        
        RedGray = 36,
        
        ReflexBlue = 37,
        
        RhodamineRed = 38,
        
        Sapphire = 39,
        
        Sepia = 40,
        
        Silver = 41,
        
        Teal = 42,
        
        Transparent = 43,
        
        Violet = 44,
        
        White = 45,
        
        Yellow = 46,
        
        Other = 47,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum ProcessedBy : int {
        
        Device = 0,
        
        DSS = 1,
        
        Other = 2,
    }
}
namespace OXPd.Faults {
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/faults/2010/04/14")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum FaultSubCode : int {
        
        InternalError = 0,
        
        IllegalOperation = 1,
        
        Concurrency = 2,
        
        RequiredElementMissing = 3,
        
        InvalidParameter = 4,
        
        InvalidUIContextId = 5,
        
        UnsupportedFeature = 6,
    }
}
namespace OXPd.Service.Accessories {
    using System.ServiceModel;
    using System;
    using OXPd.Common;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum AccessoryClass : int {
        
        Unsupported = 0,
        
        Hid = 1,
        
        Ccid = 2,
        
        MassStorage = 3,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum HidReportType : int {
        
        Input = 0,
        
        Output = 1,
        
        Feature = 2,
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", ConfigurationName="OXPd.Service.Accessories.IAccessoriesService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IAccessoriesService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/GetSupportedAccessoryClasses", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/GetSupportedAccessoryClasses")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        AccessoryClass[] GetSupportedAccessoryClasses();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/GetSharedAccessoryRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/GetSharedAccessoryRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        GetSharedAccessoryRecordsResponse GetSharedAccessoryRecords(GetSharedAccessoryRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/GetOwnedAccessoryRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/GetOwnedAccessoryRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        GetOwnedAccessoryRecordsResponse GetOwnedAccessoryRecords(GetOwnedAccessoryRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/RegisterSharedAccessory", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/RegisterSharedAccessory")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void RegisterSharedAccessory(SharedAccessoryRecord sharedAccessoryRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/RegisterOwnedAccessory", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/RegisterOwnedAccessory")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void RegisterOwnedAccessory(OwnedAccessoryRecord ownedAccessoryRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/UnregisterAccessory", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/UnregisterAccessory")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/ReserveSharedAccessoryContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/ReserveSharedAccessoryContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/ReleaseSharedAccessoryContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/ReleaseSharedAccessoryContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void ReleaseSharedAccessoryContext(string accessoryContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidOpen", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidOpen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void HidOpen(string accessoryContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidReadReport", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidReadReport")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        HidReport HidReadReport(string accessoryContextId, HidReportType reportType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidGetInfo", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidGetInfo")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        HidInfo HidGetInfo(string accessoryContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidStartReading", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidStartReading")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void HidStartReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidStopReading", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidStopReading")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void HidStopReading(string accessoryContextId);

        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidWriteReport", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidWriteReport")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void HidWriteReport(string accessoryContextId, HidReport hidReport);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidClose", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidClose")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void HidClose(string accessoryContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/ResendOwnedAccessoryEvent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/ResendOwnedAccessoryEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/EnumerateAccessories", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/EnumerateAccessories")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        EnumerateAccessoriesResponse EnumerateAccessories(EnumerateAccessoriesRequest request);
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14", ConfigurationName="OXPd.Service.Accessories.IAccessoriesServiceCallback")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IAccessoriesServiceCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/HidReportEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void HidReportEvent(HidReportEventData hidReportEventData);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14/IAccessoriesS" +
            "ervice/OwnedAccessoryEvent")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void OwnedAccessoryEvent(OwnedAccessoryEventData ownedAccessoryEventData);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/accessories/2010/04/14")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum OwnedAccessoryEventCode : int {
        
        ContextCreated = 0,
        
        ContextResent = 1,
        
        ContextRevoked = 2,
    }
}
namespace OXPd.Service.Authentication {
    using System.ServiceModel;
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18", ConfigurationName="OXPd.Service.Authentication.IAuthenticationService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IAuthenticationService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/RegisterAuthenticationAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/RegisterAuthenticationAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        void RegisterAuthenticationAgent(AuthenticationAgentRecord authenticationAgentRecord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/UnregisterAuthenticationAgent", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/UnregisterAuthenticationAgent")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        void UnregisterAuthenticationAgent(string agentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/GetAuthenticationAgentRecords", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/GetAuthenticationAgentRecords")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        GetAuthenticationAgentRecordsResponse GetAuthenticationAgentRecords(GetAuthenticationAgentRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/GetAuthenticationAgentRecord", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/GetAuthenticationAgentRecord")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        AuthenticationAgentRecord GetAuthenticationAgentRecord(string agentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/ReserveAuthenticationContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/ReserveAuthenticationContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        string ReserveAuthenticationContext(string agentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/ReleaseAuthenticationContext", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authentication/2011/08/18/IAuthentica" +
            "tionService/ReleaseAuthenticationContext")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        void ReleaseAuthenticationContext(string authenticationContextId);
    }
}
namespace OXPd.Service.AuthenticationAgent {
    using System.ServiceModel;
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18", ConfigurationName="OXPd.Service.AuthenticationAgent.IAuthenticationAgentService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IAuthenticationAgentService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18/IAuthe" +
            "nticationAgentService/GetPrePromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18/IAuthe" +
            "nticationAgentService/GetPrePromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        PrePromptResult GetPrePromptResult(string authenticationContextId, string languageCode, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18/IAuthe" +
            "nticationAgentService/GetPostPromptResult", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18/IAuthe" +
            "nticationAgentService/GetPostPromptResult")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        PostPromptResult GetPostPromptResult(string authenticationContextId, string languageCode, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18/IAuthe" +
            "nticationAgentService/SignOutNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18/IAuthe" +
            "nticationAgentService/SignOutNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        void SignOutNotification(string authenticationContextId, string serverContextId);
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum PostPromptResultCode : int {
        
        Canceled = 0,
        
        Failed = 1,
        
        Succeeded = 2,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum PrePromptResultCode : int {
        
        Canceled = 0,
        
        Continued = 1,
        
        Failed = 2,
        
        Succeeded = 3,
    }
}
namespace OXPd.Service.Authorization {
    using System.ServiceModel;
    using System;
    using OXPd.Common;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18", ConfigurationName="OXPd.Service.Authorization.IAuthorizationService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IAuthorizationService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18/IAuthoriza" +
            "tionService/GetPermissions", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18/IAuthoriza" +
            "tionService/GetPermissions")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        GetPermissionsResponse GetPermissions(GetPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18/IAuthoriza" +
            "tionService/GetSignInMethods", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18/IAuthoriza" +
            "tionService/GetSignInMethods")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        GetSignInMethodsResponse GetSignInMethods(GetSignInMethodsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18/IAuthoriza" +
            "tionService/GetConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18/IAuthoriza" +
            "tionService/GetConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        ProxyConfiguration GetConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18/IAuthoriza" +
            "tionService/SetConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2011/08/18/IAuthoriza" +
            "tionService/SetConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WebResource))]
        void SetConfiguration(ProxyConfiguration proxyConfiguration);
    }
}
namespace OXPd.Service.AuthorizationAgent {
    using System.ServiceModel;
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2011/08/18")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum ChangeNotificationEventCode : int {
        
        ProxyConfigurationChanged = 0,
        
        PermissionAdded = 1,
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2011/08/18", ConfigurationName="OXPd.Service.AuthorizationAgent.IAuthorizationAgentService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IAuthorizationAgentService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2011/08/18/IAuthor" +
            "izationAgentService/AuthorizeUser", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2011/08/18/IAuthor" +
            "izationAgentService/AuthorizeUser")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        UserAuthorizationResult AuthorizeUser(UserAuthorizationData userAuthorizationData, string serverContextId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2011/08/18/IAuthor" +
            "izationAgentService/ChangeNotification", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2011/08/18/IAuthor" +
            "izationAgentService/ChangeNotification")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Document, Use=System.ServiceModel.OperationFormatUse.Literal)]
        void ChangeNotification(ChangeNotificationEventData changeNotificationEventData, string serverContextId);
    }
}
