/*
 * Describes which media types the extended print modes tree offers and what each of them may
 * choose, as a flat set of 40 pairs read whole through hpPlsdmExtendedPrintModes.PrintModesObj.
 * Each pair couples a key string with an ExtendedPrintModeLists that holds the choices for the
 * five settings. The key links this class to the rest of the tree: hpPlsdmExtendedPrintModes
 * appends a setting name to it to reach that type's current value. A caller reads a slot's key
 * here, then passes it to GetFusingSetting, SetFusingSetting or a sibling method.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The media types of the extended print modes tree. An XxxMediaType holds the key under which
    /// the tree keeps that type's settings, null when the device does not offer the type;
    /// XxxMediaTypeList holds the choices the type offers.
    /// </summary>
    public class ExtendedPrintModes
    {
        /// <summary>
        /// Each string slot is a prefix, not a value. With a key of "Abc", GetTonerSetting reads
        /// element "AbcToner" and SetTonerSetting writes that element. A null key does not throw
        /// there, because C# concatenation turns null + "Toner" into plain "Toner", which is a
        /// different element name.
        /// </summary>
        public string PlainMediaType;
        /// <summary>
        /// The lists give the levels this type may take. A level read from them is an sbyte, the
        /// same type that the per-type setting setters accept.
        /// </summary>
        public ExtendedPrintModeLists PlainMediaTypeList;
        public string LightMediaType;
        public ExtendedPrintModeLists LightMediaTypeList;
        public string MidWeightMediaType;
        public ExtendedPrintModeLists MidWeightMediaTypeList;
        public string HeavyMediaType;
        public ExtendedPrintModeLists HeavyMediaTypeList;
        public string ExtraHeavyMediaType;
        public ExtendedPrintModeLists ExtraHeavyMediaTypeList;
        public string CardStockMediaType;
        public ExtendedPrintModeLists CardStockMediaTypeList;
        public string IntermediateMediaType;
        public ExtendedPrintModeLists IntermediateMediaTypeList;
        public string LightGlossyMediaType;
        public ExtendedPrintModeLists LightGlossyMediaTypeList;
        public string GlossMediaType;
        public ExtendedPrintModeLists GlossMediaTypeList;
        public string HeavyGlossMediaType;
        public ExtendedPrintModeLists HeavyGlossMediaTypeList;
        /// <summary>
        /// These classes use XmlSerializer attributes, and under XmlSerializer each public field
        /// maps to an element of the same name. Spellings such as XtraHeavyGlossy are therefore
        /// matched exactly as they stand, and renaming a field breaks its match.
        /// </summary>
        public string XtraHeavyGlossyMediaType;
        public ExtendedPrintModeLists XtraHeavyGlossyMediaTypeList;
        public string CardGlossyMediaType;
        public ExtendedPrintModeLists CardGlossyMediaTypeList;
        public string VellumMediaType;
        public ExtendedPrintModeLists VellumMediaTypeList;
        public string ToughMediaType;
        public ExtendedPrintModeLists ToughMediaTypeList;
        public string HPMatte90gMediaType;
        public ExtendedPrintModeLists HPMatte90gMediaTypeList;
        public string HPMatte105gMediaType;
        public ExtendedPrintModeLists HPMatte105gMediaTypeList;
        public string HPMatte120gMediaType;
        public ExtendedPrintModeLists HPMatte120gMediaTypeList;
        public string HPMatte160gMediaType;
        public ExtendedPrintModeLists HPMatte160gMediaTypeList;
        public string HPCoverMediaType;
        public ExtendedPrintModeLists HPCoverMediaTypeList;
        public string HPMattePhotoMediaType;
        public ExtendedPrintModeLists HPMattePhotoMediaTypeList;
        public string HPGlossy130gMediaType;
        public ExtendedPrintModeLists HPGlossy130gMediaTypeList;
        public string HPGlossy160gMediaType;
        public ExtendedPrintModeLists HPGlossy160gMediaTypeList;
        public string HPTriGlossy160gMediaType;
        public ExtendedPrintModeLists HPTriGlossy160gMediaTypeList;
        public string HPGlossyPhotoMediaType;
        public ExtendedPrintModeLists HPGlossyPhotoMediaTypeList;
        public string HPPhotoMediaType;
        public ExtendedPrintModeLists HPPhotoMediaTypeList;
        public string HPPhotoPlusMediaType;
        public ExtendedPrintModeLists HPPhotoPlusMediaTypeList;
        public string HPPremiumCoverMediaType;
        public ExtendedPrintModeLists HPPremiumCoverMediaTypeList;
        public string HPPremiumPlusPhotoMediaType;
        public ExtendedPrintModeLists HPPremiumPlusPhotoMediaTypeList;
        public string TransparencyMediaType;
        public ExtendedPrintModeLists TransparencyMediaTypeList;
        public string LabelsMediaType;
        public ExtendedPrintModeLists LabelsMediaTypeList;
        public string LetterheadMediaType;
        public ExtendedPrintModeLists LetterheadMediaTypeList;
        public string EnvelopeMediaType;
        public ExtendedPrintModeLists EnvelopeMediaTypeList;
        public string HeavyEnvelopeMediaType;
        public ExtendedPrintModeLists HeavyEnvelopeMediaTypeList;
        public string PreprintedMediaType;
        public ExtendedPrintModeLists PreprintedMediaTypeList;
        public string PrepunchedMediaType;
        public ExtendedPrintModeLists PrepunchedMediaTypeList;
        public string ColoredMediaType;
        public ExtendedPrintModeLists ColoredMediaTypeList;
        public string BondMediaType;
        public ExtendedPrintModeLists BondMediaTypeList;
        public string RecycledMediaType;
        public ExtendedPrintModeLists RecycledMediaTypeList;
        public string RoughMediaType;
        public ExtendedPrintModeLists RoughMediaTypeList;
        public string HeavyRoughMediaType;
        public ExtendedPrintModeLists HeavyRoughMediaTypeList;
    }
}
