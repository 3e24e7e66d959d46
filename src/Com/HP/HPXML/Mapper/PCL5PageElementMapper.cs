/*
 * Declares the PCL5 page: font number, pitch, point size, symbol set, form lines and line
 * termination. Apart from FontNumber these values are strings with length limits. Their ...Range
 * values are untyped Hashtables, and SymbolSet is picked from SymbolSetList.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The PCL5 page.
    /// </summary>
    public interface PCL5PageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        int FontNumber { get; set; }
        bool LineTermination { get; set; }
        bool LineTerminationSupported { get; }
        string FontPitch { get; set; }
        int FontPitchStringLength { get; }
        string FontPointSize { get; set; }
        int FontPointSizeStringLength { get; }
        Hashtable FontNumberRange { get; }
        Hashtable FontPitchRange { get; }
        Hashtable FontPointSizeRange { get; }
        string SymbolSet { get; set; }
        int SymbolSetStringLength { get; }
        ArrayList SymbolSetList { get; }
        string FormLines { get; set; }
        int FormLinesStringLength { get; }
        Hashtable FormLinesRange { get; }
    }
}
