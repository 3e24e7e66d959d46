/*
 * Reads, without setters, the state of the four colour supplies plus one image drum value. Each
 * supply quantity has four properties in the order cyan, magenta, yellow, black. Each property
 * reads its own key through GetValue or GetString on the PlsDataModel base. The tree can only be
 * built empty or from raw bytes.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's supplies status tree.
    /// </summary>
    public class hpPlsdmSuppliesStatus : PlsDataModel
    {
        public hpPlsdmSuppliesStatus() { }

        public hpPlsdmSuppliesStatus(byte[] data) : base(data) { }

        /// <summary>
        /// Serial numbers come back as int, so they must fit that type, while the part numbers
        /// below are strings.
        /// </summary>
        public int CyanSerialNumber { get { return this.GetValue<int>("CyanSerialNumber"); } }
        public int MagentaSerialNumber { get { return this.GetValue<int>("MagentaSerialNumber"); } }
        public int YellowSerialNumber { get { return this.GetValue<int>("YellowSerialNumber"); } }
        public int BlackSerialNumber { get { return this.GetValue<int>("BlackSerialNumber"); } }
        public string CyanPartNumber { get { return this.GetString("CyanPartNumber"); } }
        public string MagentaPartNumber { get { return this.GetString("MagentaPartNumber"); } }
        public string YellowPartNumber { get { return this.GetString("YellowPartNumber"); } }
        public string BlackPartNumber { get { return this.GetString("BlackPartNumber"); } }
        /// <summary>
        /// Install, last-use and manufacture dates are returned as the strings GetString yields.
        /// This class does not parse them, so callers that compare or sort them must parse them
        /// first.
        /// </summary>
        public string CyanInstallDate { get { return this.GetString("CyanInstallDate"); } }
        public string MagentaInstallDate { get { return this.GetString("MagentaInstallDate"); } }
        public string YellowInstallDate { get { return this.GetString("YellowInstallDate"); } }
        public string BlackInstallDate { get { return this.GetString("BlackInstallDate"); } }
        public string CyanLastUseDate { get { return this.GetString("CyanLastUseDate"); } }
        public string MagentaLastUseDate { get { return this.GetString("MagentaLastUseDate"); } }
        public string YellowLastUseDate { get { return this.GetString("YellowLastUseDate"); } }
        public string BlackLastUseDate { get { return this.GetString("BlackLastUseDate"); } }
        public string CyanManufactureDate { get { return this.GetString("CyanManufactureDate"); } }
        public string MagentaManufactureDate { get { return this.GetString("MagentaManufactureDate"); } }
        public string YellowManufactureDate { get { return this.GetString("YellowManufactureDate"); } }
        public string BlackManufactureDate { get { return this.GetString("BlackManufactureDate"); } }
        /// <summary>
        /// Total capacity and its unit come from separate string keys. This class neither parses
        /// the capacity nor joins it to its unit, so both must be read together.
        /// </summary>
        public string CyanTotalCapacity { get { return this.GetString("CyanTotalCapacity"); } }
        public string MagentaTotalCapacity { get { return this.GetString("MagentaTotalCapacity"); } }
        public string YellowTotalCapacity { get { return this.GetString("YellowTotalCapacity"); } }
        public string BlackTotalCapacity { get { return this.GetString("BlackTotalCapacity"); } }
        public string CyanCapacityUnits { get { return this.GetString("CyanCapacityUnits"); } }
        public string MagentaCapacityUnits { get { return this.GetString("MagentaCapacityUnits"); } }
        public string YellowCapacityUnits { get { return this.GetString("YellowCapacityUnits"); } }
        public string BlackCapacityUnits { get { return this.GetString("BlackCapacityUnits"); } }
        /// <summary>
        /// Page counts are read as int, while historical coverage below is read with decimal rather
        /// than int.
        /// </summary>
        public int CyanPageCount { get { return this.GetValue<int>("CyanPageCount"); } }
        public int MagentaPageCount { get { return this.GetValue<int>("MagentaPageCount"); } }
        public int YellowPageCount { get { return this.GetValue<int>("YellowPageCount"); } }
        public int BlackPageCount { get { return this.GetValue<int>("BlackPageCount"); } }
        public decimal CyanHistoricalCoverage { get { return this.GetValue<decimal>("CyanHistoricalCoverage"); } }
        public decimal MagentaHistoricalCoverage { get { return this.GetValue<decimal>("MagentaHistoricalCoverage"); } }
        public decimal YellowHistoricalCoverage { get { return this.GetValue<decimal>("YellowHistoricalCoverage"); } }
        public decimal BlackHistoricalCoverage { get { return this.GetValue<decimal>("BlackHistoricalCoverage"); } }
        /// <summary>
        /// Percent remaining is an int for each colour, and this class does not clamp it to 0
        /// through 100.
        /// </summary>
        public int CyanPercentRemaining { get { return this.GetValue<int>("CyanPercentRemaining"); } }
        public int MagentaPercentRemaining { get { return this.GetValue<int>("MagentaPercentRemaining"); } }
        public int YellowPercentRemaining { get { return this.GetValue<int>("YellowPercentRemaining"); } }
        public int BlackPercentRemaining { get { return this.GetValue<int>("BlackPercentRemaining"); } }
        /// <summary>
        /// The image drum has a single value rather than one per colour, and it has no serial
        /// number, part number or date members.
        /// </summary>
        public int ImageDrumPercentRemaining { get { return this.GetValue<int>("ImageDrumPercentRemaining"); } }
    }
}
