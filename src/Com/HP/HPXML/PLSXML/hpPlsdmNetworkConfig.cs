namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's network configuration.
    /// </summary>
    public class hpPlsdmNetworkConfig : PlsDataModel
    {
        public hpPlsdmNetworkConfig() { }

        public hpPlsdmNetworkConfig(byte[] data) : base(data) { }
    }
}
