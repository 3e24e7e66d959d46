namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's event log.
    /// </summary>
    public class hpPlsdmEventLog : PlsDataModel
    {
        public hpPlsdmEventLog() { }

        public hpPlsdmEventLog(byte[] data) : base(data) { }

        public EventListDefinitionEvent[] EventList { get { return this.GetObject<EventListDefinitionEvent[]>("EventList"); } }
    }
}
