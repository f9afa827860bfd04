/*
 * Holds a schedule screen's event entries and the selected event names. Each list is replaced as a
 * whole through its own ThreadSafeEventHelper, which also holds the subscribers of the matching
 * Changed event, and Dispose drops all three references.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

using IXVEVO.Common.System;
using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Mfp.App.ControlPanel.Framework
{
    public partial class ScheduleData : IDisposable
    {
        private IHPControlHelper mHelper;

        // the event list
        private ThreadSafeEventHelper mEventListChangedHelper = new ThreadSafeEventHelper();
        /// <summary>
        /// Only assigning a new list through EventList goes through the helper; adding to or
        /// removing from this BindingList does not pass through it.
        /// </summary>
        private BindingList<ScheduleEventEntry> mEvents;

        // the selected
        private ThreadSafeEventHelper mSelectedListChangedHelper = new ThreadSafeEventHelper();
        /// <summary>
        /// Setting EventList leaves this collection untouched, so the two lists are updated
        /// independently.
        /// </summary>
        private Collection<string> mSelectedEvents;

        public IHPControlHelper ControlHelper
        {
            get { return this.mHelper; }
            set { this.mHelper = value; }
        }

        public event EventHandler EventListChanged
        {
            add { this.mEventListChangedHelper.EventHandler += value; }
            remove { this.mEventListChangedHelper.EventHandler -= value; }
        }

        public BindingList<ScheduleEventEntry> EventList
        {
            get { return this.mEvents; }
            set { this.mEventListChangedHelper.UpdateProperty(ref this.mEvents, value); }
        }

        public event EventHandler SelectedListChanged
        {
            add { this.mSelectedListChangedHelper.EventHandler += value; }
            remove { this.mSelectedListChangedHelper.EventHandler -= value; }
        }

        public Collection<string> SelectedList
        {
            get { return this.mSelectedEvents; }
            set { this.mSelectedListChangedHelper.UpdateProperty(ref this.mSelectedEvents, value); }
        }

        /// <summary>
        /// drops the lists and the control helper
        /// </summary>
        public void Dispose()
        {
            // Only references are cleared: the lists' contents are not changed, and both helpers
            // keep their subscribers.
            this.mEvents = null;
            this.mSelectedEvents = null;
            this.mHelper = null;
        }


    }
}
