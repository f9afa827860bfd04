/*
 * Declares a singleton helper with a private static trace log and a fixed name string.
 */
using System;

using IXVEVO.Common.System.Diagnostics;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    public class XamlHelper
    {
        private static HPTrace _traceLog;
        private static HPTrace TraceLog { get; }
        private static String mName = "XamlHelper";
        public static XamlHelper Instance { get; }
    }
}
