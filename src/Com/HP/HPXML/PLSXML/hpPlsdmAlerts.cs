/*
 * Reads and writes the device's two alert e-mail addresses and, for each address, a short whose
 * bits pick the alerts it receives. Every property goes straight to the element of its own name.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's e-mail alerts: two addresses and a bitmap of the alerts each one gets.
    /// </summary>
    public class hpPlsdmAlerts : PlsDataModel
    {
        public hpPlsdmAlerts() { }

        public hpPlsdmAlerts(byte[] data) : base(data) { }

        public hpPlsdmAlerts(string xml) : base(xml) { }

        public string EmailAddress1 { get { return this.GetString("EmailAddress1"); } set { this.SetString("EmailAddress1", value); } }
        public string EmailAddress2 { get { return this.GetString("EmailAddress2"); } set { this.SetString("EmailAddress2", value); } }
        /// <summary>
        /// A short holds 16 bits, so at most 16 alerts can be flagged for each address.
        /// </summary>
        public short AlertsForEmailAddress1 { get { return this.GetValue<short>("AlertsForEmailAddress1"); } set { this.SetValue("AlertsForEmailAddress1", value); } }
        public short AlertsForEmailAddress2 { get { return this.GetValue<short>("AlertsForEmailAddress2"); } set { this.SetValue("AlertsForEmailAddress2", value); } }
    }
}
