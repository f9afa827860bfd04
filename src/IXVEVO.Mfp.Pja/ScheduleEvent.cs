using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace IXVEVO.Mfp.Pja
{
    /// <summary>
    /// One event of an <see cref="EventBasedSchedule"/>: what happens (for the receive-fax printing schedule
    /// "Print" or "Store"), at which time of day, on which days of the week.
    /// </summary>
    [Serializable]
    public class ScheduleEvent
    {
        private List<DayOfWeek> _days = new List<DayOfWeek>();

        /// <summary>
        /// Id of the event, given by the device's event timer.
        /// </summary>
        public string EventId { get; set; }

        /// <summary>
        /// What happens at the event.
        /// </summary>
        public string EventType { get; set; }

        /// <summary>
        /// Time of day of the event.
        /// </summary>
        [XmlIgnore]
        public TimeSpan Time { get; set; }

        /// <summary>
        /// Time of day of the event as written in the settings XML (an xs:duration).
        /// </summary>
        [XmlElement("Time")]
        public string TimeText
        {
            get { return XmlConvert.ToString(Time); }
            set { Time = XmlConvert.ToTimeSpan(value); }
        }

        /// <summary>
        /// Days of the week the event happens on.
        /// </summary>
        public List<DayOfWeek> Days
        {
            get { return _days; }
            set { _days = value ?? new List<DayOfWeek>(); }
        }

        /// <summary>
        /// A copy of this event.
        /// </summary>
        public ScheduleEvent Clone()
        {
            ScheduleEvent copy = (ScheduleEvent)MemberwiseClone();
            copy._days = new List<DayOfWeek>(_days);
            return copy;
        }
    }
}
