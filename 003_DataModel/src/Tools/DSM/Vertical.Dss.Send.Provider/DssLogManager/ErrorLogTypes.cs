/*
 * Defines event, notification-state and error-level enums plus an event code pair mapped to XML.
 */
using System;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.DssLogManager
{
    /// <summary>
    /// Members are single bits, so CriticalEvent | WindowsEvent is 6, while None is 0 and sets no
    /// bit.
    /// </summary>
    [Flags]
    public enum DssEventType
    {
        None = 0,
        ExcludeEvent = 1,
        CriticalEvent = 2,
        WindowsEvent = 4
    }

    public static class ErrorNotifyStateProviderConstants
    {
        public static readonly string ProviderName;
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 is not one of the named states.
    /// </summary>
    public enum ErrorProviderNotifyStates
    {
        Ready = 1,
        Info = 2,
        Warning = 3,
        Error = 4,
        Critical = 5
    }

    [Serializable]
    public enum ErrorType
    {
        Error = 0,
        Warning = 1,
        Info = 2
    }

    public class EventCodeTags
    {
        /// <summary>
        /// Both fields serialize as XML attributes with these names rather than as elements.
        /// </summary>
        [XmlAttribute("EventCode")]
        public string EventCode;

        [XmlAttribute("EventId")]
        public string EventId;
    }

    public enum EventMonitoringState
    {
        NotMonitoring = 0,
        Monitoring = 1
    }
}
