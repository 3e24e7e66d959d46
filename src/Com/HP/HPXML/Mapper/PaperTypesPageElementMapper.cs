/*
 * Declares the paper types page: 18 media types, each with a string setting and a matching
 * ...MediaTypeList, plus a restore of the print modes. The settings and lists run in the same
 * media order, so the nth setting pairs with the nth list, for example PlainMediaType with
 * PlainMediaTypeList.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The paper types page: the print mode the device uses for each media type.
    /// </summary>
    public interface PaperTypesPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        /// <summary>
        /// Each of these 18 settable strings pairs by name with one of the read-only lists below.
        /// </summary>
        string PlainMediaType { get; set; }
        string LightMediaType { get; set; }
        string HeavyMediaType { get; set; }
        string CardStockMediaType { get; set; }
        string ColoredMediaType { get; set; }
        string BondMediaType { get; set; }
        string LetterheadMediaType { get; set; }
        string PrepunchedMediaType { get; set; }
        string PreprintedMediaType { get; set; }
        string RecycledMediaType { get; set; }
        string LabelsMediaType { get; set; }
        string EnvelopeMediaType { get; set; }
        string RoughMediaType { get; set; }
        string TransparencyMediaType { get; set; }
        string IntermediateMediaType { get; set; }
        string HeavyRoughMediaType { get; set; }
        string ExtraHeavyMediaType { get; set; }
        string MidWeightMediaType { get; set; }
        /// <summary>
        /// The lists are read-only; the interface offers no way to change which choices a media
        /// type has.
        /// </summary>
        ArrayList PlainMediaTypeList { get; }
        ArrayList LightMediaTypeList { get; }
        ArrayList HeavyMediaTypeList { get; }
        ArrayList CardStockMediaTypeList { get; }
        ArrayList ColoredMediaTypeList { get; }
        ArrayList BondMediaTypeList { get; }
        ArrayList LetterheadMediaTypeList { get; }
        ArrayList PrepunchedMediaTypeList { get; }
        ArrayList PreprintedMediaTypeList { get; }
        ArrayList RecycledMediaTypeList { get; }
        ArrayList LabelsMediaTypeList { get; }
        ArrayList EnvelopeMediaTypeList { get; }
        ArrayList RoughMediaTypeList { get; }
        ArrayList TransparencyMediaTypeList { get; }
        ArrayList IntermediateMediaTypeList { get; }
        ArrayList HeavyRoughMediaTypeList { get; }
        ArrayList ExtraHeavyMediaTypeList { get; }
        ArrayList MidWeightMediaTypeList { get; }
        /// <summary>
        /// Takes no media type argument, so it is not aimed at a single type.
        /// </summary>
        void RestorePrintModes();
    }
}
