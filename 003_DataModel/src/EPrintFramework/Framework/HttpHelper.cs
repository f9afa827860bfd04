using System;
using IXVEVO.Dss.Common.Types;
using IXVEVO.Mfp.Security;
using IXVEVO.Mfp.Types;
using IXVEVO.Mfp.Common.Framework;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Mfp.BusinessLogic;
using IXVEVO.Dss.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.RolePolicyAgent.Data;
using System.Xml.Serialization;
using IXVEVO.Dss.App.Types;

namespace IXVEVO.Dss.App.Web.Framework
{
    public class HttpHelper
    {
        /// <summary>The default number of http rerty attempts.</summary>
        private const int mNumRetries = 2;

        /// <summary>
        /// Used when testing to bypass https http certificate issue on the boxes.
        /// </summary>
        public static bool Testing = false;
        private static string newLine = Environment.NewLine;
    }
}
