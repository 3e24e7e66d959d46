using System;
using System.Diagnostics;

using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Holds the settings for the hpPlsdmEventLog functionality of WebAdmin.
    /// </summary>
    public class PlsdmEventLogPageUiElementMapper : PlsdmUiElementMapper, EventLogPageElementMapper
    {
        private hpPlsdmEventLog _eventLog;

        /// <summary>
        /// Constructor that reads the event log tree object and presents it in the UiMapper.
        /// The event log can only be read, not set.
        /// </summary>
        /// <param name="xmlObjManager">object manager used to read the event log</param>
        /// <param name="set">must be false; the event log cannot be set</param>
        public PlsdmEventLogPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
        {
            if (set)
	        {
                // The event log is read only, so a settable mapper is refused at construction.
                throw new InvalidOperationException("cannot set elements into PlsdmEventLogPageUiElementMapper");
	        }

            _eventLog = (hpPlsdmEventLog)xmlObjManager.GetTreeObject(typeof(hpPlsdmEventLog));
        }


        /// <summary>
        /// The number of hpPlsdmEventLog entries for this printer
        /// </summary>
        public int NumberEntriesInUse
        {
            get
            {
                return _eventLog.NumberOfEntriesInUse;
            }
        }

        /// <summary>
        /// the maximum number of entries in this log
        /// </summary>
        public int MaximumNumberOfEntries
        {
            get
            {
                return _eventLog.MaxNumberOfEntries;
            }
        }

        /// <summary>
        /// The array of log entrys in this Log:
        /// </summary>
        public EventLogEntry[] EventLogEntryList
        {
            get
            {
                // A missing event list returns null, not an empty array, unlike the blocked fax
                // list.
                if (_eventLog.EventList == null)
                {
                    return null;
                }

                PlsEventLogEntry[] entries = new PlsEventLogEntry[_eventLog.EventList.Length];
                int i = 0;

                foreach (EventListDefinitionEvent eventEntry in _eventLog.EventList)
                {
                    entries[i] = new PlsEventLogEntry(eventEntry);
                    i++;
                }

                return entries;
            }
        }
    }

    /// <summary>
    /// log entrys in the Log:
    /// </summary>
    public class PlsEventLogEntry : EventLogEntry
    {
        /// <summary>
        /// Wraps the entry without copying it; each property reads straight from it.
        /// </summary>
        EventListDefinitionEvent _eventLogEntry;

        public PlsEventLogEntry(EventListDefinitionEvent eventLogEntry)
        {
            _eventLogEntry = eventLogEntry;
        }

        public override int Id
        {
            // return the id of the event log entry
            get { return _eventLogEntry.id; }
        }

        public override string Code
        {
            // return the code of the event log entry
            get { return _eventLogEntry.Code; }
        }

        public override int PageCount
        {
            // return the page count of the event log entry
            get { return _eventLogEntry.PageCount; }
        }
    }
}
