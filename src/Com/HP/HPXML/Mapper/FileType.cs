namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The file format of a fax page.
    /// </summary>
    public enum FileType
    {
        TIFF
    }
}
