namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// One entry of the event log tree's EventList.
    /// </summary>
    public class EventListDefinitionEvent
    {
        public string Code;
    }
}
