namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// One slot of the fax phone book: a number, or a group of other slots (PhoneNumber null).
    /// </summary>
    public class FaxPhoneBookMapperEntry
    {
        private int _idNumber;
        private string _name;
        private string _phoneNumber;
        private int[] _groupEntries;

        public FaxPhoneBookMapperEntry(int idNumber, string name, string phoneNumber)
        {
            this._idNumber = idNumber;
            this._name = name;
            this._phoneNumber = phoneNumber;
        }

        /// <param name="groupEntries">the IDNumbers of the group's slots</param>
        public FaxPhoneBookMapperEntry(int idNumber, string name, int[] groupEntries)
        {
            this._idNumber = idNumber;
            this._name = name;
            this._groupEntries = groupEntries;
        }

        public int IDNumber { get { return this._idNumber; } }
        public string Name { get { return this._name; } }
        public string PhoneNumber { get { return this._phoneNumber; } }
        public int[] GroupEntries { get { return this._groupEntries; } }
    }
}
