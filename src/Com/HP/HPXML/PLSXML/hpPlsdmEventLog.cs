namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's event log: its size and one entry an event.
    /// </summary>
    public class hpPlsdmEventLog : PlsDataModel
    {
        public hpPlsdmEventLog() { }

        public hpPlsdmEventLog(byte[] data) : base(data) { }

        public int NumberOfEntriesInUse { get { return this.GetValue<int>("NumberOfEntriesInUse"); } }
        public int MaxNumberOfEntries { get { return this.GetValue<int>("MaxNumberOfEntries"); } }
        public EventListDefinitionEvent[] EventList { get { return this.GetObject<EventListDefinitionEvent[]>("EventList"); } }
    }
}
