namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The choices one media type offers for each of its five extended print mode settings.
    /// </summary>
    public class ExtendedPrintModeLists
    {
        public ExtendedPrintModeChoices DischargeList;
        public ExtendedPrintModeChoices DuplexTransferList;
        public ExtendedPrintModeChoices FusingList;
        public ExtendedPrintModeChoices TonerList;
        public ExtendedPrintModeChoices TransferList;
    }
}
