namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's product configuration: page counters and what it counts.
    /// </summary>
    public class hpPlsdmProductConfig : PlsDataModel
    {
        public hpPlsdmProductConfig() { }

        public hpPlsdmProductConfig(byte[] data) : base(data) { }

        public bool TotalPagesPrintedSupported { get { return this.GetBoolean("TotalPagesPrintedSupported"); } }
        public int TotalPagesPrinted { get { return this.GetValue<int>("TotalPagesPrinted"); } }
        public bool TotalPagesEconomodeSupported { get { return this.GetBoolean("TotalPagesEconomodeSupported"); } }
        public int TotalPagesEconomode { get { return this.GetValue<int>("TotalPagesEconomode"); } }
        public bool TotalColorPagesPrintedSupported { get { return this.GetBoolean("TotalColorPagesPrintedSupported"); } }
        public int TotalColorPagesPrinted { get { return this.GetValue<int>("TotalColorPagesPrinted"); } }
        public bool TotalDuplexPagesPrintedSupported { get { return this.GetBoolean("TotalDuplexPagesPrintedSupported"); } }
        public int TotalDuplexPagesPrinted { get { return this.GetValue<int>("TotalDuplexPagesPrinted"); } }
        public bool CopyMonoPagesPrintedSupported { get { return this.GetBoolean("CopyMonoPagesPrintedSupported"); } }
        public int CopyMonoPagesPrinted { get { return this.GetValue<int>("CopyMonoPagesPrinted"); } }
        public bool CopyColorPagesPrintedSupported { get { return this.GetBoolean("CopyColorPagesPrintedSupported"); } }
        public int CopyColorPagesPrinted { get { return this.GetValue<int>("CopyColorPagesPrinted"); } }
        public bool CopyADFPagesScannedSupported { get { return this.GetBoolean("CopyADFPagesScannedSupported"); } }
        public int CopyADFPagesScanned { get { return this.GetValue<int>("CopyADFPagesScanned"); } }
        public bool ScanADFPagesToHostSupported { get { return this.GetBoolean("ScanADFPagesToHostSupported"); } }
        public int ScanADFPagesToHost { get { return this.GetValue<int>("ScanADFPagesToHost"); } }
        public bool ScanFlatbedPagesToHostSupported { get { return this.GetBoolean("ScanFlatbedPagesToHostSupported"); } }
        public int ScanFlatbedPagesToHost { get { return this.GetValue<int>("ScanFlatbedPagesToHost"); } }
        public bool FaxPagesPrintedSupported { get { return this.GetBoolean("FaxPagesPrintedSupported"); } }
        public int FaxPagesPrinted { get { return this.GetValue<int>("FaxPagesPrinted"); } }
        public bool PhotoColorPagesPrintedSupported { get { return this.GetBoolean("PhotoColorPagesPrintedSupported"); } }
        public int PhotoColorPagesPrinted { get { return this.GetValue<int>("PhotoColorPagesPrinted"); } }
        public bool PhotoMonoPagesPrintedSupported { get { return this.GetBoolean("PhotoMonoPagesPrintedSupported"); } }
        public int PhotoMonoPagesPrinted { get { return this.GetValue<int>("PhotoMonoPagesPrinted"); } }
        public bool PhotoMemoryCardInsertCountSupported { get { return this.GetBoolean("PhotoMemoryCardInsertCountSupported"); } }
        public int PhotoMemoryCardInsertCount { get { return this.GetValue<int>("PhotoMemoryCardInsertCount"); } }
        public bool PictBridgePagesPrintedSupported { get { return this.GetBoolean("PictBridgePagesPrintedSupported"); } }
        public int PictBridgePagesPrinted { get { return this.GetValue<int>("PictBridgePagesPrinted"); } }
    }
}
