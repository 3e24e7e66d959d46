/*
 * Declares the printing page. It holds copies, bounded by the untyped PrintingCopiesRange
 * Hashtable, Wide A4 with its support flag, Courier and orientation chosen from their lists, and
 * WriteSettings.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The printing page.
    /// </summary>
    public interface PrintingPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        int Copies { get; set; }
        bool WideA4 { get; set; }
        bool WideA4Supported { get; }
        string Courier { get; set; }
        string Orientation { get; set; }
        Hashtable PrintingCopiesRange { get; }
        ArrayList OrientationList { get; }
        ArrayList CourierList { get; }
    }
}
