/*
 * Reads and writes the device's print settings for seventeen media types, each as three
 * properties: a read-only ...Supported flag, a writable mode value, and a read-only MediaTypeList
 * of the modes on offer. Every property maps to one named value of the data model, and a
 * write-only RestorePrintModeDefaults string comes last. Setters do not check the Supported flag
 * or the offered list, so validating a mode against its list is left to the caller.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's paper types tree: for each media type, whether it is supported, its print mode
    /// and the modes it offers.
    /// </summary>
    public class hpPlsdmPaperTypes : PlsDataModel
    {
        /// <summary>
        /// The model can start empty, from raw bytes, or from XML text; the last two go straight to
        /// the base constructor.
        /// </summary>
        public hpPlsdmPaperTypes() { }

        public hpPlsdmPaperTypes(byte[] data) : base(data) { }

        public hpPlsdmPaperTypes(string xml) : base(xml) { }

        public bool PlainMediaTypeSupported { get { return this.GetBoolean("PlainMediaTypeSupported"); } }
        /// <summary>
        /// The mode is typed ValueType, so the getter returns a boxed sbyte. Read it with
        /// (sbyte)PlainMediaType; (int)PlainMediaType throws InvalidCastException because unboxing
        /// needs the exact type. The setter passes on the caller's boxed value unconverted, so a
        /// boxed int 3 reaches SetValue as an int, not an sbyte.
        /// </summary>
        public System.ValueType PlainMediaType { get { return this.GetValue<sbyte>("PlainMediaType"); } set { this.SetValue("PlainMediaType", value); } }
        /// <summary>
        /// The list is fetched through GetObject on each read and has no setter, so this class
        /// cannot change which modes a media type offers.
        /// </summary>
        public MediaTypeList PlainMediaTypeList { get { return this.GetObject<MediaTypeList>("PlainMediaTypeList"); } }
        public bool LightMediaTypeSupported { get { return this.GetBoolean("LightMediaTypeSupported"); } }
        /// <summary>
        /// Each getter boxes a new object, so LightMediaType == LightMediaType compares references
        /// and is false even for equal values; use Equals or unbox both sides first.
        /// </summary>
        public System.ValueType LightMediaType { get { return this.GetValue<sbyte>("LightMediaType"); } set { this.SetValue("LightMediaType", value); } }
        public MediaTypeList LightMediaTypeList { get { return this.GetObject<MediaTypeList>("LightMediaTypeList"); } }
        /// <summary>
        /// Each media type repeats the same triple under its own key prefix, so a new type needs
        /// all three properties with matching keys.
        /// </summary>
        public bool HeavyMediaTypeSupported { get { return this.GetBoolean("HeavyMediaTypeSupported"); } }
        public System.ValueType HeavyMediaType { get { return this.GetValue<sbyte>("HeavyMediaType"); } set { this.SetValue("HeavyMediaType", value); } }
        public MediaTypeList HeavyMediaTypeList { get { return this.GetObject<MediaTypeList>("HeavyMediaTypeList"); } }
        public bool CardStockMediaTypeSupported { get { return this.GetBoolean("CardStockMediaTypeSupported"); } }
        public System.ValueType CardStockMediaType { get { return this.GetValue<sbyte>("CardStockMediaType"); } set { this.SetValue("CardStockMediaType", value); } }
        public MediaTypeList CardStockMediaTypeList { get { return this.GetObject<MediaTypeList>("CardStockMediaTypeList"); } }
        public bool ColoredMediaTypeSupported { get { return this.GetBoolean("ColoredMediaTypeSupported"); } }
        public System.ValueType ColoredMediaType { get { return this.GetValue<sbyte>("ColoredMediaType"); } set { this.SetValue("ColoredMediaType", value); } }
        public MediaTypeList ColoredMediaTypeList { get { return this.GetObject<MediaTypeList>("ColoredMediaTypeList"); } }
        public bool BondMediaTypeSupported { get { return this.GetBoolean("BondMediaTypeSupported"); } }
        public System.ValueType BondMediaType { get { return this.GetValue<sbyte>("BondMediaType"); } set { this.SetValue("BondMediaType", value); } }
        public MediaTypeList BondMediaTypeList { get { return this.GetObject<MediaTypeList>("BondMediaTypeList"); } }
        public bool LetterheadMediaTypeSupported { get { return this.GetBoolean("LetterheadMediaTypeSupported"); } }
        public System.ValueType LetterheadMediaType { get { return this.GetValue<sbyte>("LetterheadMediaType"); } set { this.SetValue("LetterheadMediaType", value); } }
        public MediaTypeList LetterheadMediaTypeList { get { return this.GetObject<MediaTypeList>("LetterheadMediaTypeList"); } }
        public bool PrepunchedMediaTypeSupported { get { return this.GetBoolean("PrepunchedMediaTypeSupported"); } }
        public System.ValueType PrepunchedMediaType { get { return this.GetValue<sbyte>("PrepunchedMediaType"); } set { this.SetValue("PrepunchedMediaType", value); } }
        public MediaTypeList PrepunchedMediaTypeList { get { return this.GetObject<MediaTypeList>("PrepunchedMediaTypeList"); } }
        public bool PreprintedMediaTypeSupported { get { return this.GetBoolean("PreprintedMediaTypeSupported"); } }
        public System.ValueType PreprintedMediaType { get { return this.GetValue<sbyte>("PreprintedMediaType"); } set { this.SetValue("PreprintedMediaType", value); } }
        public MediaTypeList PreprintedMediaTypeList { get { return this.GetObject<MediaTypeList>("PreprintedMediaTypeList"); } }
        public bool RecycledMediaTypeSupported { get { return this.GetBoolean("RecycledMediaTypeSupported"); } }
        public System.ValueType RecycledMediaType { get { return this.GetValue<sbyte>("RecycledMediaType"); } set { this.SetValue("RecycledMediaType", value); } }
        public MediaTypeList RecycledMediaTypeList { get { return this.GetObject<MediaTypeList>("RecycledMediaTypeList"); } }
        public bool LabelsMediaTypeSupported { get { return this.GetBoolean("LabelsMediaTypeSupported"); } }
        public System.ValueType LabelsMediaType { get { return this.GetValue<sbyte>("LabelsMediaType"); } set { this.SetValue("LabelsMediaType", value); } }
        public MediaTypeList LabelsMediaTypeList { get { return this.GetObject<MediaTypeList>("LabelsMediaTypeList"); } }
        public bool EnvelopeMediaTypeSupported { get { return this.GetBoolean("EnvelopeMediaTypeSupported"); } }
        public System.ValueType EnvelopeMediaType { get { return this.GetValue<sbyte>("EnvelopeMediaType"); } set { this.SetValue("EnvelopeMediaType", value); } }
        public MediaTypeList EnvelopeMediaTypeList { get { return this.GetObject<MediaTypeList>("EnvelopeMediaTypeList"); } }
        public bool RoughMediaTypeSupported { get { return this.GetBoolean("RoughMediaTypeSupported"); } }
        public System.ValueType RoughMediaType { get { return this.GetValue<sbyte>("RoughMediaType"); } set { this.SetValue("RoughMediaType", value); } }
        public MediaTypeList RoughMediaTypeList { get { return this.GetObject<MediaTypeList>("RoughMediaTypeList"); } }
        /// <summary>
        /// Transparency, like the rest, can be set even when TransparencyMediaTypeSupported reads
        /// false; this class does not stop it.
        /// </summary>
        public bool TransparencyMediaTypeSupported { get { return this.GetBoolean("TransparencyMediaTypeSupported"); } }
        public System.ValueType TransparencyMediaType { get { return this.GetValue<sbyte>("TransparencyMediaType"); } set { this.SetValue("TransparencyMediaType", value); } }
        public MediaTypeList TransparencyMediaTypeList { get { return this.GetObject<MediaTypeList>("TransparencyMediaTypeList"); } }
        public bool IntermediateMediaTypeSupported { get { return this.GetBoolean("IntermediateMediaTypeSupported"); } }
        public System.ValueType IntermediateMediaType { get { return this.GetValue<sbyte>("IntermediateMediaType"); } set { this.SetValue("IntermediateMediaType", value); } }
        public MediaTypeList IntermediateMediaTypeList { get { return this.GetObject<MediaTypeList>("IntermediateMediaTypeList"); } }
        /// <summary>
        /// HeavyRough has its own keys and is not built from the Heavy and Rough entries; setting
        /// HeavyMediaType writes only its own key.
        /// </summary>
        public bool HeavyRoughMediaTypeSupported { get { return this.GetBoolean("HeavyRoughMediaTypeSupported"); } }
        public System.ValueType HeavyRoughMediaType { get { return this.GetValue<sbyte>("HeavyRoughMediaType"); } set { this.SetValue("HeavyRoughMediaType", value); } }
        public MediaTypeList HeavyRoughMediaTypeList { get { return this.GetObject<MediaTypeList>("HeavyRoughMediaTypeList"); } }
        /// <summary>
        /// MidWeight is the last triple, and its keys follow the same ...MediaTypeSupported,
        /// ...MediaType and ...MediaTypeList spelling.
        /// </summary>
        public bool MidWeightMediaTypeSupported { get { return this.GetBoolean("MidWeightMediaTypeSupported"); } }
        public System.ValueType MidWeightMediaType { get { return this.GetValue<sbyte>("MidWeightMediaType"); } set { this.SetValue("MidWeightMediaType", value); } }
        public MediaTypeList MidWeightMediaTypeList { get { return this.GetObject<MediaTypeList>("MidWeightMediaTypeList"); } }
        /// <summary>
        /// Write-only: with no getter, the string set here cannot be read back through this class;
        /// it is handed to SetString as given.
        /// </summary>
        public string RestorePrintModeDefaults { set { this.SetString("RestorePrintModeDefaults", value); } }
    }
}
