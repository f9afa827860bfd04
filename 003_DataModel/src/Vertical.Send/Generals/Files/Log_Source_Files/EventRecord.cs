/*
 * Holds one event's name, identifier and DssEventType as three settable properties.
 */
namespace IXVEVO.Dss.App.DssLogManager
{
    public class EventRecord
    {
        public string EventName { get; set; }
        public string EventId { get; set; }
        public DssEventType EventType { get; set; }

        private string mEventName;
        private string mEventId;
        private DssEventType mEventType;
    }
}
