/*
 * Abstract base for one fax log entry. A subclass hands its XmlObjectManager to UiElementMapper,
 * which keeps it as ObjectManager, and must implement all nine read-only properties below.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// One entry of the fax log, as a page shows it.
    /// </summary>
    public abstract class FaxLogEntry : UiElementMapper
    {
        /// <summary>
        /// Protected, so only a subclass can build an entry; the manager is stored by the base
        /// constructor.
        /// </summary>
        protected FaxLogEntry(XmlObjectManager xmlObjMgr)
            : base(xmlObjMgr)
        {
        }

        public abstract int EntryID { get; }
        public abstract string SessionType { get; }
        public abstract string TimeDate { get; }
        public abstract int NumPages { get; }
        public abstract string FaxNumber { get; }
        public abstract string ResultCode { get; }
        /// <summary>
        /// A flag paired with SWFaxLogEntryID.
        /// </summary>
        public abstract bool SWFaxLogEntryIDSupported { get; }
        public abstract int SWFaxLogEntryID { get; }
        public abstract bool DisplayJobNumber { get; }
    }
}
