/*
 * Turns stored per-media print-mode values into display strings for an extended print-modes page,
 * with one public getter per media type. Each getter takes a UiExtendedPrintModeTypes value and
 * switches on it. For the five handled modes it reads one property of _printModes.PrintModesObj,
 * passes it to the matching _printModes getter (fusing, toner, transfer, duplex transfer or
 * discharge), and hands that result, the matching option list and _plsdmStringMap to
 * GetMappedString. The getters only read the shared _printModes and _plsdmStringMap fields, never
 * assign them, so both must be set before any getter runs. Any other mode value yields null.
 */
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    public partial class PlsdmExtendedPrintModesPageUiElementMapper : PlsdmUiElementMapper, ExtendedPrintModesPageElementMapper
    {
        /// <summary>
        /// Resolves one print-mode label for the 90g matte media. The media value is read from
        /// PrintModesObj on every call with no caching here, so a change to that object shows up in
        /// the next call without any refresh step. Example: Fusing sends
        /// PrintModesObj.HPMatte90gMediaType through GetFusingSetting and resolves that result
        /// against FusingList with _plsdmStringMap.
        /// </summary>
        public string GetHPMatte90gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            // The switch has five cases. Each one returns at once, so a call uses exactly one
            // _printModes getter and one list, and no case falls through into another.
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    // Getter and list are paired by mode in every case. The fusing setting is only
                    // ever resolved against FusingList, the toner setting against TonerList, and
                    // so on. A case added in the same shape must keep that pairing to match the
                    // others.
                    return GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.HPMatte90gMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    // If _printModes is null, evaluating this argument throws
                    // NullReferenceException before GetMappedString is reached. The same holds in
                    // every case of every getter.
                    return GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.HPMatte90gMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HPMatte90gMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                // Duplex transfer has its own getter and its own list, separate from Transfer.
                // The two rows can therefore show different labels for the same media type.
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPMatte90gMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPMatte90gMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                // Reached for any value other than the five handled modes, including an integer
                // cast to the enum that has no named member. The method returns null rather than
                // throwing, so the caller gets no string for that mode.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same five-mode lookup for the 105g matte media, reading
        /// PrintModesObj.HPMatte105gMediaType. Example: Transfer passes that value to
        /// GetTransferSetting and resolves it against TransferList. DuplexTransfer passes the same
        /// value to GetDuplexTransferSetting and DuplexTransferList instead.
        /// </summary>
        public string GetHPMatte105gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.HPMatte105gMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.HPMatte105gMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                // The single-sided transfer row reads the same media property as the duplex row
                // below, but through GetTransferSetting and TransferList.
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HPMatte105gMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPMatte105gMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPMatte105gMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                // Unhandled mode values return null here as in every other media getter.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 120g matte media, reading PrintModesObj.HPMatte120gMediaType.
        /// The body matches the other getters line for line except for that property. A change to
        /// how one mode is resolved therefore has to be repeated in every getter, or the rows on
        /// the page will be built differently.
        /// </summary>
        public string GetHPMatte120gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.HPMatte120gMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.HPMatte120gMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HPMatte120gMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPMatte120gMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                // Example: for Discharge, the value of HPMatte120gMediaType goes through
                // GetDischargeSetting and is resolved against DischargeList.
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPMatte120gMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 160g matte media, reading PrintModesObj.HPMatte160gMediaType.
        /// Example: Toner sends that value through GetTonerSetting and resolves it against
        /// TonerList. A mode outside the five returns null.
        /// </summary>
        public string GetHPMatte160gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.HPMatte160gMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.HPMatte160gMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HPMatte160gMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPMatte160gMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPMatte160gMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 200g matte row. Every case reads
        /// PrintModesObj.HPCoverMediaType; no property with 200g in its name is read. Edits to
        /// HPCoverMediaType are what change this method's result. Example: Transfer sends
        /// HPCoverMediaType through GetTransferSetting and resolves it against TransferList.
        /// </summary>
        public string GetHPMatte200gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    // This case and every case below in this method use HPCoverMediaType. Changing
                    // the property in one case only would make the five rows for this media
                    // describe different media entries.
                    return GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.HPCoverMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.HPCoverMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.HPCoverMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPCoverMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.HPCoverMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                // Same null result for unhandled modes as in the other getters.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 130g glossy media, reading PrintModesObj.HPGlossy130gMediaType.
        /// Example: Fusing sends that value through GetFusingSetting and resolves it against
        /// FusingList. DuplexTransfer uses GetDuplexTransferSetting and DuplexTransferList, so the
        /// two transfer rows are resolved independently.
        /// </summary>
        public string GetHPGlossy130gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.HPGlossy130gMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.HPGlossy130gMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HPGlossy130gMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPGlossy130gMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPGlossy130gMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 160g glossy media, reading PrintModesObj.HPGlossy160gMediaType.
        /// This is a separate property from HPTriGlossy160gMediaType, which the next getter reads.
        /// The two 160g glossy rows can therefore resolve to different labels for the same mode.
        /// </summary>
        public string GetHPGlossy160gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.HPGlossy160gMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.HPGlossy160gMediaType),
                        _printModes.TonerList, _plsdmStringMap);

                // The blank line above has no effect; the switch still returns from each case on
                // its own.
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HPGlossy160gMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPGlossy160gMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPGlossy160gMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 160g tri-glossy media, reading
        /// PrintModesObj.HPTriGlossy160gMediaType. Example: Discharge sends that value through
        /// GetDischargeSetting and resolves it against DischargeList. Any other mode value returns
        /// null.
        /// </summary>
        public string GetHPTriGlossy160gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.HPTriGlossy160gMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.HPTriGlossy160gMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HPTriGlossy160gMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPTriGlossy160gMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPTriGlossy160gMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 220g glossy row, reading PrintModesObj.HPGlossyPhotoMediaType.
        /// The photo 220g getter below reads HPPhotoMediaType, and the photo-plus getter reads
        /// HPPhotoPlusMediaType. That makes three 220g rows backed by three separate properties,
        /// and editing one does not affect the other two.
        /// </summary>
        public string GetHPGlossy220gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.HPGlossyPhotoMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.HPGlossyPhotoMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                // Example: Transfer sends HPGlossyPhotoMediaType through GetTransferSetting and
                // resolves the result against TransferList.
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HPGlossyPhotoMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPGlossyPhotoMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPGlossyPhotoMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 220g photo row, reading PrintModesObj.HPPhotoMediaType in every
        /// case. Example: Toner sends that value through GetTonerSetting and resolves it against
        /// TonerList.
        /// </summary>
        public string GetHPPhoto220gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.HPPhotoMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.HPPhotoMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.HPPhotoMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPPhotoMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                // The discharge row uses the same media property as the four rows above it, so all
                // five rows of this getter describe one media entry.
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPPhotoMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 220g photo-plus row, reading
        /// PrintModesObj.HPPhotoPlusMediaType. Example: DuplexTransfer sends that value through
        /// GetDuplexTransferSetting and resolves it against DuplexTransferList, not TransferList.
        /// </summary>
        public string GetHPPhotoPlus220gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.HPPhotoPlusMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.HPPhotoPlusMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HPPhotoPlusMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPPhotoPlusMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HPPhotoPlusMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 60–74g light row, reading PrintModesObj.LightMediaType. The
        /// weight range appears only in the method name, not in the property name. Example: Fusing
        /// sends LightMediaType through GetFusingSetting and resolves it against FusingList.
        /// </summary>
        public string GetLight60_74gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.LightMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.LightMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.LightMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.LightMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.LightMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                // The blank line before the closing brace has no effect. Unhandled modes return
                // null as elsewhere.
                default:
                    return null;

            }
        }

        /// <summary>
        /// Five-mode lookup for the 96–110g mid-weight row, reading
        /// PrintModesObj.MidWeightMediaType. Example: Toner sends that value through
        /// GetTonerSetting and resolves it against TonerList. A mode outside the five returns null.
        /// </summary>
        public string GetMidWeight96_110gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.MidWeightMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.MidWeightMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.MidWeightMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.MidWeightMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.MidWeightMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 111–130g heavy row, reading PrintModesObj.HeavyMediaType. The
        /// heavy glossy getter below covers the same weight range but reads HeavyGlossMediaType, so
        /// the two rows are resolved from separate entries.
        /// </summary>
        public string GetHeavy111_130gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.HeavyMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.HeavyMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.HeavyMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HeavyMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                // Example: Discharge sends HeavyMediaType through GetDischargeSetting and resolves
                // it against DischargeList.
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.HeavyMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 131–175g extra-heavy row, reading
        /// PrintModesObj.ExtraHeavyMediaType. The extra-heavy glossy getter further down reads
        /// XtraHeavyGlossyMediaType instead. Example: Transfer sends ExtraHeavyMediaType through
        /// GetTransferSetting and resolves it against TransferList.
        /// </summary>
        public string GetExtraHeavy131_175gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.ExtraHeavyMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.ExtraHeavyMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.ExtraHeavyMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.ExtraHeavyMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.ExtraHeavyMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 111–130g heavy glossy row. Every case reads
        /// PrintModesObj.HeavyGlossMediaType, a property whose name differs in form from this
        /// method's. Example: Fusing sends that value through GetFusingSetting and resolves it
        /// against FusingList.
        /// </summary>
        public string GetHeavyGlossy111_130gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.HeavyGlossMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.HeavyGlossMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.HeavyGlossMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HeavyGlossMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.HeavyGlossMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 131–175g extra-heavy glossy row, reading
        /// PrintModesObj.XtraHeavyGlossyMediaType. Both the method name and the property name are
        /// shortened, in different ways. Example: Toner sends that value through GetTonerSetting
        /// and resolves it against TonerList.
        /// </summary>
        public string GetXHvyGlossy131_175gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.XtraHeavyGlossyMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.XtraHeavyGlossyMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.XtraHeavyGlossyMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.XtraHeavyGlossyMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.XtraHeavyGlossyMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the 176–220g card glossy row, reading
        /// PrintModesObj.CardGlossyMediaType. Example: DuplexTransfer sends that value through
        /// GetDuplexTransferSetting and resolves it against DuplexTransferList. Any other mode
        /// value returns null.
        /// </summary>
        public string GetCardGlossy176_220gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.CardGlossyMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.CardGlossyMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.CardGlossyMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.CardGlossyMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.CardGlossyMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Five-mode lookup for the transparency row, reading PrintModesObj.TransparencyMediaType
        /// in every case. It is built like every other getter here, so the same getter-and-list
        /// pairing per mode applies. Example: Discharge sends that value through
        /// GetDischargeSetting and resolves it against DischargeList.
        /// </summary>
        public string GetTransparencyMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
        {
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Fusing:
                    return GetMappedString(
                        _printModes.GetFusingSetting(_printModes.PrintModesObj.TransparencyMediaType),
                        _printModes.FusingList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Toner:
                    return GetMappedString(
                        _printModes.GetTonerSetting(_printModes.PrintModesObj.TransparencyMediaType),
                        _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
                    return GetMappedString(
                        _printModes.GetTransferSetting(_printModes.PrintModesObj.TransparencyMediaType),
                        _printModes.TransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedString(
                        _printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.TransparencyMediaType),
                        _printModes.DuplexTransferList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Discharge:
                    return GetMappedString(
                        _printModes.GetDischargeSetting(_printModes.PrintModesObj.TransparencyMediaType),
                        _printModes.DischargeList, _plsdmStringMap);
                default:
                    // The last getter ends like all the others. A mode outside Fusing, Toner,
                    // Transfer, DuplexTransfer and Discharge gets null, with no exception and no
                    // call into _printModes.
                    return null;
            }
        }
    }
}
