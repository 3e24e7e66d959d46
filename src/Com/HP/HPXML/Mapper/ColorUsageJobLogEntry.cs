/*
 * One colour usage log row as read-only abstract properties: date, user, job name and application
 * as strings, plus mono, colour and total side counts.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// One job of the colour usage log.
    /// </summary>
    public abstract class ColorUsageJobLogEntry
    {
        public abstract string JobDateTime { get; }
        public abstract string JobUserId { get; }
        public abstract string JobName { get; }
        public abstract string JobApplicationId { get; }
        public abstract int JobMonoSides { get; }
        public abstract int JobColorSides { get; }
        public abstract int JobTotalSides { get; }
    }
}
