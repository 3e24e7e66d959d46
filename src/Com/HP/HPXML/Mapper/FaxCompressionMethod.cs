namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// How a fax page's image is compressed.
    /// </summary>
    public enum FaxCompressionMethod
    {
        G4
    }
}
