namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// Base class of the PLS/DM trees.
    /// </summary>
    public abstract class PlsDataModel : XmlDataModel
    {
        protected PlsDataModel() { }

        protected PlsDataModel(byte[] data) : base(data) { }

        protected PlsDataModel(string xml) : base(xml) { }
    }
}
