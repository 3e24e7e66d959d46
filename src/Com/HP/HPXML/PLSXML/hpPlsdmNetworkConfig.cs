namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's network configuration tree.
    /// </summary>
    public class hpPlsdmNetworkConfig : PlsDataModel
    {
        public hpPlsdmNetworkConfig() { }

        public hpPlsdmNetworkConfig(byte[] data) : base(data) { }

        public bool ShowIpOnCpSupported { get { return this.GetBoolean("ShowIpOnCpSupported"); } }
        public bool ShowIpOnCpEnabled { get { return this.GetBoolean("ShowIpOnCpEnabled"); } }
    }
}
