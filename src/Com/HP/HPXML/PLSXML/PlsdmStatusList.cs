namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// One entry of the device status tree's StatusList.
    /// </summary>
    public class PlsdmStatusList
    {
        public short Code;
    }
}
