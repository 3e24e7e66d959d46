/*
 * Converts extended print-mode choices, given as UI display strings, into signed-byte codes and
 * writes them into per-media-type print-mode rows. There is one public method per media type. Each
 * method switches on the option kind and reverse-maps the string through _plsdmStringMap against
 * the matching option list held by _printModesRead. It casts the result to sbyte and passes it,
 * with a media row taken from _printModesRead.PrintModesObj, to the matching setter on
 * _printModes. Lookup lists and rows are read from _printModesRead, while every write goes through
 * _printModes, so both objects and the string map must be in place before any method here is
 * called.
 */
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    public partial class PlsdmExtendedPrintModesPageUiElementMapper : PlsdmUiElementMapper, ExtendedPrintModesPageElementMapper
    {
        /// <summary>
        /// Turns one extended print-mode option chosen for IXVEVO matte photo media into its
        /// device code and stores it in the print-mode data. Every SetXxxMediaTypeSetting method
        /// here follows this pattern. printModeType picks both the lookup list and the setter, and
        /// the PrintModesObj field picks the media row. Each call changes exactly one option of one
        /// media type.
        /// </summary>
        public void SetHPMattePhotoMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            // Only five option kinds have cases. Any other UiExtendedPrintModeTypes value matches
            // nothing, and since there is no default branch, the method returns without a lookup,
            // a write or an error. A new option kind therefore needs a case added here and in each
            // sibling method in this file.
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    // The display string is matched through _plsdmStringMap against DischargeList.
                    // The list argument decides which codes can be found, so each case must pair
                    // its own list with its own setter, or a code meant for one option would be
                    // written into another.
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    // The row argument is read from _printModesRead.PrintModesObj, while the write
                    // goes through _printModes. The read-side object is only the source of the row
                    // being addressed; the value itself is stored through the write-side object.
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPMattePhotoMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    // Duplex transfer is looked up in DuplexTransferList, not TransferList. The
                    // two are separate arguments, so keep them apart when editing either the
                    // DuplexTransfer or the Transfer case.
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPMattePhotoMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPMattePhotoMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    // Every setter takes an sbyte, so the looked-up code is explicitly cast first.
                    // A code must fit the sbyte range of -128 to 127 to reach the setter
                    // unchanged.
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPMattePhotoMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPMattePhotoMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Writes to the HPGlossy130gMediaType row. Apart from that row, its five cases match
        /// SetHPMattePhotoMediaTypeSetting case for case, so a change to the shared pattern has to
        /// be repeated in every sibling method to keep them consistent.
        /// </summary>
        public void SetHPGlossy130gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            // Same five-way dispatch as the other methods. An unlisted option kind leaves the
            // HPGlossy130gMediaType row untouched.
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPGlossy130gMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPGlossy130gMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    // Fusing choices resolve only against FusingList, so a display string taken
                    // from another option's list is not guaranteed to resolve here.
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPGlossy130gMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPGlossy130gMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPGlossy130gMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Targets the HPGlossy160gMediaType row. The method name and the row field agree here,
        /// which is not true for every method below.
        /// </summary>
        public void SetHPGlossy160gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                // Discharge lookup and write for the 160g glossy row. Only SetDischargeSetting is
                // called, and no other setter runs in this branch.
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPGlossy160gMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPGlossy160gMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPGlossy160gMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    // The toner code comes from TonerList and goes to SetTonerSetting with the
                    // HPGlossy160gMediaType row. List, setter and row must all describe the same
                    // option and media type.
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPGlossy160gMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPGlossy160gMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Targets the HPTriGlossy160gMediaType row, which is a separate field from
        /// HPGlossy160gMediaType. Writes through this method do not reach the plain 160g glossy
        /// row, and that method's writes do not reach this one.
        /// </summary>
        public void SetHPTriGlossy160gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPTriGlossy160gMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    // The duplex transfer choice is matched in DuplexTransferList and written to
                    // the tri-glossy row only.
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPTriGlossy160gMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPTriGlossy160gMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPTriGlossy160gMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    // Transfer uses TransferList. This is the last case, so any option kind not
                    // handled above ends the method with no change.
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPTriGlossy160gMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// The method name mentions 220g glossy, but the row written is
        /// PrintModesObj.HPGlossyPhotoMediaType. Search for that field, not for a 220g name, when
        /// tracing where these settings end up.
        /// </summary>
        public void SetHPGlossy220gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    // Discharge code for the glossy 220g choice is stored against
                    // HPGlossyPhotoMediaType, the same row every other case in this method writes.
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPGlossyPhotoMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPGlossyPhotoMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPGlossyPhotoMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPGlossyPhotoMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    // The transfer write also goes to HPGlossyPhotoMediaType, so all five options
                    // of this method share one row.
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPGlossyPhotoMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// The photo 220g method writes to PrintModesObj.HPPhotoMediaType. Its name and row field
        /// differ, just as in the glossy 220g method above.
        /// </summary>
        public void SetHPPhoto220gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPPhotoMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPPhotoMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    // Fusing text is resolved through FusingList and written to the
                    // HPPhotoMediaType row via SetFusingSetting.
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPPhotoMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPPhotoMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    // Transfer for the photo row. HPPhotoMediaType is a different field from
                    // HPPhotoPlusMediaType, which the next method uses.
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPPhotoMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Photo-plus 220g choices go to PrintModesObj.HPPhotoPlusMediaType. This is kept apart
        /// from HPPhotoMediaType even though both method names mention 220g.
        /// </summary>
        public void SetHPPhotoPlus220gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPPhotoPlusMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    // The duplex transfer code for the photo-plus row is looked up in
                    // DuplexTransferList, the same list every media type uses for this option.
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPPhotoPlusMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPPhotoPlusMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPPhotoPlusMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPPhotoPlusMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// The light 60-74g choices are written to PrintModesObj.LightMediaType. For example, a
        /// call with UiExtendedPrintModeTypes.Toner takes the Toner case, looks value up in
        /// TonerList, and calls SetTonerSetting with LightMediaType and the resulting code; no
        /// other setter is called.
        /// </summary>
        public void SetLight60_74gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    // DischargeList is shared by every media type. Only the row argument on the
                    // next line makes this a light-media setting.
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.LightMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.LightMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.LightMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    // Toner write for the light row, as traced in the method comment above.
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.LightMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.LightMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Intermediate media choices go to PrintModesObj.IntermediateMediaType. The dispatch,
        /// lists and setters are identical to the other methods; only the row differs.
        /// </summary>
        public void SetIntermediateMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.IntermediateMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    // The duplex transfer code is written to the intermediate row only, and the
                    // other rows keep whatever this call did not address.
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.IntermediateMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.IntermediateMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    // Toner for intermediate media is resolved in TonerList and cast to sbyte
                    // before SetTonerSetting receives it.
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.IntermediateMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.IntermediateMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Mid-weight 96-110g choices are written to PrintModesObj.MidWeightMediaType. The weight
        /// range appears only in the method name, not in the field.
        /// </summary>
        public void SetMidWeight96_110gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    // Discharge for mid-weight media. If value does not match an entry in
                    // DischargeList, the outcome depends entirely on GetReverseMappedItem, since
                    // this branch adds no check of its own.
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.MidWeightMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.MidWeightMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.MidWeightMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.MidWeightMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    // Transfer for the mid-weight row is looked up in TransferList, not
                    // DuplexTransferList.
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.MidWeightMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Heavy 111-130g choices go to PrintModesObj.HeavyMediaType. The glossy heavy range of the
        /// same weight uses a different row, HeavyGlossMediaType, through
        /// SetHeavyGlossy111_130gMediaTypeSetting.
        /// </summary>
        public void SetHeavy111_130gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    // Discharge choice for heavy media is resolved in DischargeList and stored in
                    // HeavyMediaType.
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HeavyMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HeavyMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    // The fusing code for heavy media is passed with HeavyMediaType. Choosing the
                    // wrong row here would move the setting to another weight class without any
                    // error.
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HeavyMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HeavyMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HeavyMediaType, transferSetting);
                    break;
            }
        }

        /// <summary>
        /// Extra-heavy 131-175g choices are written to PrintModesObj.ExtraHeavyMediaType, a
        /// separate row from HeavyMediaType.
        /// </summary>
        public void SetExtraHeavy131_175gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.ExtraHeavyMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    // The duplex transfer choice is resolved in DuplexTransferList and stored
                    // against ExtraHeavyMediaType.
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap,
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.ExtraHeavyMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.ExtraHeavyMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    // Toner for the extra-heavy row follows the same lookup, cast and setter order
                    // as every other Toner case.
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.ExtraHeavyMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.ExtraHeavyMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Card stock choices go to PrintModesObj.CardStockMediaType. The method name and the row
        /// field correspond directly.
        /// </summary>
        public void SetCardStockMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    // Discharge for card stock writes only to CardStockMediaType.
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.CardStockMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.CardStockMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.CardStockMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.CardStockMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    // Transfer for card stock is resolved in TransferList before
                    // SetTransferSetting stores the code.
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap,
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.CardStockMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Light glossy choices go to PrintModesObj.LightGlossyMediaType, separate from both
        /// GlossMediaType and LightMediaType.
        /// </summary>
        public void SetLightGlossyMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.LightGlossyMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    // The duplex transfer code is stored against LightGlossyMediaType only.
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.LightGlossyMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.LightGlossyMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    // The toner code for light glossy media comes from TonerList. Pairing it with
                    // another option's list would store a code chosen from the wrong set.
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.LightGlossyMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.LightGlossyMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// The glossy method writes to PrintModesObj.GlossMediaType, a field name that differs from
        /// the method name.
        /// </summary>
        public void SetGlossyMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    // The discharge choice for glossy media is written to GlossMediaType.
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.GlossMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.GlossMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    // Fusing for glossy media is resolved in FusingList and then passed with
                    // GlossMediaType to SetFusingSetting.
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.GlossMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.GlossMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.GlossMediaType, transferSetting);
                    break;

            }
        }

        /// <summary>
        /// Heavy glossy 111-130g choices go to PrintModesObj.HeavyGlossMediaType. This is a
        /// different row from the plain heavy HeavyMediaType used by
        /// SetHeavy111_130gMediaTypeSetting, even though the weight range is the same.
        /// </summary>
        public void SetHeavyGlossy111_130gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            // The same five cases as every other method. An unhandled option kind leaves
            // HeavyGlossMediaType unchanged and raises nothing.
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HeavyGlossMediaType, dischargeSetting);
                    break;

                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HeavyGlossMediaType, duplexTransferSetting);
                    break;

                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.FusingList);
                    // Fusing for heavy glossy media. Like every case here, it makes one lookup and
                    // one setter call against a single row.
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HeavyGlossMediaType, fusingSetting);
                    break;

                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HeavyGlossMediaType, tonerSetting);
                    break;

                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, 
                        _printModesRead.TransferList);
                    // The last write in the file stores the transfer code against
                    // HeavyGlossMediaType. After the break, the method returns with no further
                    // work.
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HeavyGlossMediaType, transferSetting);
                    break;
            }
        }
    }
}
