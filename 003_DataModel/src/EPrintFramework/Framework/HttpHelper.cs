using System;
using IXVEVO.Mfp.App.Web.Services.Framework;
using IXVEVO.Dss.App.Web.Services;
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
        /// <summary>
        /// Read once when the type initialises, so every use sees the running platform's line
        /// terminator.
        /// </summary>
        private static string newLine = Environment.NewLine;
    }
}
