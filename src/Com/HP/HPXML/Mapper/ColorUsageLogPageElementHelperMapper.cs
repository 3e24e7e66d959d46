/*
 * Joins the UiElementMapper base, whose constructor takes the XmlObjectManager, with the colour
 * usage log page interface. Every interface member is restated as abstract, so each concrete
 * mapper must supply the product details, job list, totals and log clearing.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Base class of the colour usage log page mappers.
    /// </summary>
    public abstract class ColorUsageLogPageElementHelperMapper : UiElementMapper, ColorUsageLogPageElementMapper
    {
        protected ColorUsageLogPageElementHelperMapper(XmlObjectManager xmlObjManager) : base(xmlObjManager) { }

        public abstract string ProductName { get; }
        public abstract string ProductSerialNumber { get; }
        public abstract ColorUsageJobLogEntry[] ColorUsageJobLogList { get; }
        public abstract int LogTotalEntries { get; }
        public abstract int LogTotalMonoSides { get; }
        public abstract int LogTotalColorSides { get; }
        public abstract int LogTotalSides { get; }
        public abstract void ClearColorUsageJobLog();
    }
}
