using System.Collections;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// A static-tree table of neutral names to values.
    /// </summary>
    public class PlsdmStaticStringTable : Hashtable
    {
        public PlsdmStaticStringTable(IDictionary table) : base(table) { }
    }
}
