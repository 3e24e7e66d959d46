namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// One number of the junk-fax block list and the name shown for it.
    /// </summary>
    public class BlockedFaxEntry
    {
        private string _name;
        private string _faxNumber;

        public BlockedFaxEntry(string name, string faxNumber)
        {
            this._name = name;
            this._faxNumber = faxNumber;
        }

        public string Name { get { return this._name; } }
        public string FaxNumber { get { return this._faxNumber; } }
    }
}
