/*
 * Reads and writes what the device does with received faxes: whether they are uploaded and to
 * which host, and whether they are forwarded and to which number. Each property maps to one named
 * value of the data model, with flags going through GetBoolean/SetValue and text through
 * GetString/SetString.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// What the device does with received faxes: upload them to a PC, forward them, or print them.
    /// </summary>
    public class hpPlsdmFaxTasks : PlsDataModel
    {
        public static readonly string TopLevelTag = "hpPlsdmFaxTasks";

        public hpPlsdmFaxTasks() { }

        public hpPlsdmFaxTasks(byte[] data) : base(data) { }

        public hpPlsdmFaxTasks(string xml) : base(xml) { }

        public bool IsFaxUploadEnabled
        {
            get { return this.GetBoolean("IsFaxUploadEnabled"); }
            set { this.SetValue("IsFaxUploadEnabled", value); }
        }

        public string FaxMasterHostname
        {
            get { return this.GetString("FaxMasterHostname"); }
            // The key string is separate from the property name, so renaming the property leaves
            // the stored key unchanged.
            set { this.SetString("FaxMasterHostname", value); }
        }

        public bool IsFaxForwardEnabled
        {
            get { return this.GetBoolean("IsFaxForwardEnabled"); }
            set { this.SetValue("IsFaxForwardEnabled", value); }
        }

        public string FaxForwardNumber
        {
            get { return this.GetString("FaxForwardNumber"); }
            set { this.SetString("FaxForwardNumber", value); }
        }
    }
}
