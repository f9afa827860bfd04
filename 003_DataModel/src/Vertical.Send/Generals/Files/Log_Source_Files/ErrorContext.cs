using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using IXVEVO.Common.System.State;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;

namespace IXVEVO.Dss.App.DssLogManager
{
    [DataModelContract]
    [DataOwner(DataOwner.CertifiedDomain)]
    [Serializable]
    [GeneratedCode("DataModelGenerator", "1")]
    public class ErrorContext : StateContext, IErrorContext
    {
        public string EmailSubjectLine { get; set; }
        public string EmailBodyText { get; set; }
        public string EmailSignature { get; set; }
        public Dictionary<string, string> Payload { get; set; }
        protected string mEmailSubjectLine;
        protected string mEmailBodyText;
        protected string mEmailSignature;
        protected Dictionary<string, string> mPayload;

        static bool cinit;
        static object cinitLock;
    }
}
