namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// One event of the event log.
    /// </summary>
    public class EventListDefinitionEvent
    {
        public int id;
        public string Code;
        public int PageCount;
    }
}
