namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// One job of the colour usage log.
    /// </summary>
    public class JobListDefinitionJobEntry
    {
        public string JobDateTime;
        public string JobUserID;
        public string JobName;
        public string JobApplicationID;
        public int JobMonoSides;
        public int JobColorSides;
        public int JobTotalSides;
    }
}
