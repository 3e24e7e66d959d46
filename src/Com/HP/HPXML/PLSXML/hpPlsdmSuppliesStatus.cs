namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's supplies status tree; no page reads a member of it.
    /// </summary>
    public class hpPlsdmSuppliesStatus : PlsDataModel
    {
        public hpPlsdmSuppliesStatus() { }

        public hpPlsdmSuppliesStatus(byte[] data) : base(data) { }
    }
}
