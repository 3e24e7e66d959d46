namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The color space of a fax page.
    /// </summary>
    public enum ColorSpace
    {
    }
}
