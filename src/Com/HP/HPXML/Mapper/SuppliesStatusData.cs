namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The status of one consumable.
    /// </summary>
    public class SuppliesStatusData
    {
    }
}
