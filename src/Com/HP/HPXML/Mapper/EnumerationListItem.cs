namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// One choice of a page's list: the text shown and the value it stands for.
    /// </summary>
    public class EnumerationListItem
    {
        private string _displayString;
        private string _value;
        private bool _localize;

        public EnumerationListItem(string displayString, string value, bool localize)
        {
            this._displayString = displayString;
            this._value = value;
            this._localize = localize;
        }

        public string DisplayString { get { return this._displayString; } }
        public string Value { get { return this._value; } }

        /// <summary>
        /// True when the display string is to be localized before it is shown.
        /// </summary>
        public bool Localize { get { return this._localize; } }
    }
}
