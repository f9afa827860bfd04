using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using IXVEVO.Common.System.DataModel;
using IXVEVO.Common.System.DataModel.Classification;
using IXVEVO.Common.System.State;

namespace IXVEVO.Dss.App.LicenseManagement
{
    [DataModelContract]
    [DataOwner(DataOwner.CertifiedDomain)]
    [Serializable]
    [GeneratedCode("DataModelGenerator", "1")]
    public class LicenseContext : StateContext, ILicenseContext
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
