/*
 * Declares the paper handling page. It covers default paper size and type, per-tray size and type,
 * manual feed, duplex and binding, the paper-out time and action, and a cleaning page print. Tray
 * settings go through methods keyed by a string trayID rather than through properties, and
 * SupportedTrays is an untyped Hashtable.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The paper handling page: default paper, trays, manual feed, duplex and what to do when paper runs out.
    /// </summary>
    public interface PaperHandlingPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        Hashtable SupportedTrays { get; }
        string DefaultPaperSize { get; set; }
        string DefaultPaperType { get; set; }
        ArrayList DefaultPaperSizeList { get; }
        ArrayList DefaultPaperTypeList { get; }
        bool ManualFeedSupported { get; }
        bool ManualFeed { get; set; }
        bool DuplexSupported { get; }
        bool Duplex { get; set; }
        string DuplexBind { get; set; }
        ArrayList DuplexBindList { get; }
        /// <summary>
        /// Each tray getter and list takes only the trayID.
        /// </summary>
        string GetSourceTraySize(string trayID);
        ArrayList GetSourceTraySizeList(string trayID);
        string GetSourceTrayType(string trayID);
        ArrayList GetSourceTrayTypeList(string trayID);
        /// <summary>
        /// This setter and SetSourceTrayType take the value first and trayID second, so check the
        /// argument order.
        /// </summary>
        void SetSourceTraySize(string traySize, string trayID);
        void SetSourceTrayType(string trayType, string trayID);
        /// <summary>
        /// An int, bounded by the untyped PaperOutTimeRange.
        /// </summary>
        int PaperOutTime { get; set; }
        string PaperOutAction { get; set; }
        Hashtable PaperOutTimeRange { get; }
        ArrayList PaperOutActionList { get; }
        bool CleaningPageSupported { get; }
        void PrintCleaningPage();
    }
}
