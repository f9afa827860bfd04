using System;
using System.Collections.Generic;

namespace IXVEVO.Mfp.Pja
{
    /// <summary>
    /// A weekly schedule made of events (the receive-fax printing schedule of a device's receive-fax job service:
    /// at each event the device starts printing or storing the faxes it receives).
    /// </summary>
    [Serializable]
    public class EventBasedSchedule : ICloneable
    {
        private List<ScheduleEvent> _events = new List<ScheduleEvent>();

        /// <summary>
        /// The events of the schedule.
        /// </summary>
        public List<ScheduleEvent> Events
        {
            get { return _events; }
            set { _events = value ?? new List<ScheduleEvent>(); }
        }

        /// <summary>
        /// A copy of this schedule with copies of its events.
        /// </summary>
        public object Clone()
        {
            EventBasedSchedule copy = new EventBasedSchedule();
            foreach (ScheduleEvent scheduleEvent in _events)
            {
                copy._events.Add(scheduleEvent.Clone());
            }
            return copy;
        }
    }
}
