namespace OXPd.Service.Test {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14")]
    public enum BrowserState : int {
        
        Idle = 0,
        
        Inactive = 1,
        
        Loading = 2,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14")]
    public enum KeyCode : int {
        
        AKey = 0,
        
        BKey = 1,
        
        CKey = 2,
        
        DKey = 3,
        
        EKey = 4,
        
        FKey = 5,
        
        GKey = 6,
        
        HKey = 7,
        
        IKey = 8,
        
        JKey = 9,
        
        KKey = 10,
        
        LKey = 11,
        
        MKey = 12,
        
        NKey = 13,
        
        OKey = 14,
        
        PKey = 15,
        
        QKey = 16,
        
        RKey = 17,
        
        SKey = 18,
        
        TKey = 19,
        
        UKey = 20,
        
        VKey = 21,
        
        WKey = 22,
        
        XKey = 23,
        
        YKey = 24,
        
        ZKey = 25,
        
        ZeroKey = 26,
        
        OneKey = 27,
        
        TwoKey = 28,
        
        ThreeKey = 29,
        
        FourKey = 30,
        
        FiveKey = 31,
        
        SixKey = 32,
        
        SevenKey = 33,
        
        EightKey = 34,
        
        NineKey = 35,
        
        BackQuoteKey = 36,
        
        MinusKey = 37,
        
        EqualsKey = 38,
        
        LeftBracketKey = 39,
        
        RightBracketKey = 40,
        
        BackslashKey = 41,
        
        SemicolonKey = 42,
        
        SingleQuoteKey = 43,
        
        CommaKey = 44,
        
        PeriodKey = 45,
        
        ForwardslashKey = 46,
        
        SpaceKey = 47,
        
        EscKey = 48,
        
        DeleteKey = 49,
        
        BackspaceKey = 50,
        
        TabKey = 51,
        
        CapsLockKey = 52,
        
        EnterKey = 53,
        
        UpArrowKey = 54,
        
        DownArrowKey = 55,
        
        LeftArrowKey = 56,
        
        RightArrowKey = 57,
        
        StartKey = 58,
        
        ResetKey = 59,
        
        StopKey = 60,
        
        SleepKey = 61,
        
        AtSignKey = 62,
        
        AsteriskKey = 63,
        
        PoundSignKey = 64,
        
        ClearKey = 65,
        
        BackKey = 66,
        
        HelpKey = 67,
        
        MenuKey = 68,
        
        OKKey = 69,
    }
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", ConfigurationName="OXPd.Service.Test.ITestService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ITestService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Sy" +
            "ncEchoString", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Sy" +
            "ncEchoString")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string SyncEchoString(string message, uint millisecondsDelay);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/As" +
            "yncEchoString", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/As" +
            "yncEchoString")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void AsyncEchoString(string message, uint millisecondsDelay, OXPd.Common.WebResourceWithTimeout callback);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Sy" +
            "ncEchoBinary", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Sy" +
            "ncEchoBinary")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Test.SyncEchoBinaryResponse SyncEchoBinary(OXPd.Service.Test.SyncEchoBinaryRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/As" +
            "yncEchoBinary", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/As" +
            "yncEchoBinary")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Test.AsyncEchoBinaryResponse AsyncEchoBinary(OXPd.Service.Test.AsyncEchoBinaryRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Ex" +
            "ecuteJavaScript", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Ex" +
            "ecuteJavaScript")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string ExecuteJavaScript(string uiContextId, string script);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Ge" +
            "tBrowserState", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Ge" +
            "tBrowserState")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Test.BrowserState GetBrowserState();
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Ge" +
            "tScreenCapture", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Ge" +
            "tScreenCapture")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        OXPd.Service.Test.GetScreenCaptureResponse GetScreenCapture(OXPd.Service.Test.GetScreenCaptureRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Pr" +
            "essKey", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Pr" +
            "essKey")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void PressKey(OXPd.Service.Test.KeyCode keyCode, bool isAltPressed, bool isControlPressed, bool isShiftPressed);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Pr" +
            "essScreen", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Pr" +
            "essScreen")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void PressScreen(ushort xCoordinate, ushort yCoordinate);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Se" +
            "tCaret", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Se" +
            "tCaret")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void SetCaret(bool visible);
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", ConfigurationName="OXPd.Service.Test.ITestServiceCallback")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ITestServiceCallback {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/As" +
            "yncEchoStringComplete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void AsyncEchoStringComplete(string message);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/As" +
            "yncEchoBinaryComplete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void AsyncEchoBinaryComplete(OXPd.Service.Test.AsyncEchoBinaryComplete request);
    }
}
