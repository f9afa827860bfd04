/*
 * Three serializable severity levels for log entries: error, warning and info.
 */
using System;

namespace IXVEVO.Dss.App.Web.Framework
{
    [Serializable]
    public enum LogEntryTypes
    {
        error,

        warning,

        info
    }
}
