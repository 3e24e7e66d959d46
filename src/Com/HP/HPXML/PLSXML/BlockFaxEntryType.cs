namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// One entry of hpPlsdmFaxBlockList.
    /// </summary>
    public class BlockFaxEntryType
    {
        public string Name;
        public string FaxIdentifier;
    }
}
