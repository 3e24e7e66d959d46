namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's fax phone book: numbered slots, each a number or a group of other slots.
    /// </summary>
    public class hpPlsdmFaxPhoneBook : PlsDataModel
    {
        /// <summary>
        /// One slot of the phone book; PhoneNumber is null for a group.
        /// </summary>
        public class FaxPhoneBookSettings
        {
            public int IDNumber;
            public string Name;
            public string PhoneNumber;
            public int[] GroupEntries;

            public FaxPhoneBookSettings() { }

            public FaxPhoneBookSettings(int idNumber, string name, string phoneNumber)
            {
                this.IDNumber = idNumber;
                this.Name = name;
                this.PhoneNumber = phoneNumber;
            }

            /// <param name="groupEntries">the IDNumbers of the group's slots</param>
            public FaxPhoneBookSettings(int idNumber, string name, int[] groupEntries)
            {
                this.IDNumber = idNumber;
                this.Name = name;
                this.GroupEntries = groupEntries;
            }
        }

        public static readonly string TopLevelTag = "hpPlsdmFaxPhoneBook";

        public hpPlsdmFaxPhoneBook() { }

        public hpPlsdmFaxPhoneBook(byte[] data) : base(data) { }

        public hpPlsdmFaxPhoneBook(string xml) : base(xml) { }

        /// <summary>
        /// Creates an empty phone book of numEntries slots, to be filled and sent to the device.
        /// </summary>
        public hpPlsdmFaxPhoneBook(int numEntries)
        {
            this.NumPhoneBookEntries = numEntries;
        }

        public int NumPhoneBookEntries { set { this.SetValue("NumPhoneBookEntries", value); } }

        public FaxPhoneBookSettings[] FaxPhoneBookList
        {
            get { return this.GetObject<FaxPhoneBookSettings[]>("FaxPhoneBookList"); }
            set { this.SetObject("FaxPhoneBookList", value); }
        }

        /// <returns>the slot with idNumber, or null when the list has none</returns>
        public FaxPhoneBookSettings GetFaxPhoneBookEntry(int idNumber)
        {
            FaxPhoneBookSettings[] list = this.FaxPhoneBookList;
            if (list != null)
            {
                foreach (FaxPhoneBookSettings entry in list)
                {
                    if (entry.IDNumber == idNumber)
                    {
                        return entry;
                    }
                }
            }
            return null;
        }
    }
}
