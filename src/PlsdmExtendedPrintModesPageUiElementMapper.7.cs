using System.Collections;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{	
	/// <summary>
    /// Summary description for PlsdmExtendedPrintModesPageUiElementMapper.
	/// </summary>
    public partial class PlsdmExtendedPrintModesPageUiElementMapper : PlsdmUiElementMapper, ExtendedPrintModesPageElementMapper
	{
        #region Member Functions

        /// <summary>
        /// Get the list of HP Photo Plus 220g/m2 2-sided media type settings
        /// </summary>
        /// <returns>list of HP Photo Plus 220g/m2 2-sided media type settings</returns>
        public ArrayList GetHPPhotoPlus220gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Each media-type getter reads one list object under PrintModesObj, and the print mode
            // kind picks which of its five lists is mapped. Every call passes _plsdmStringMap and
            // the same true flag, so all lists on this page are mapped through one string map in
            // the same way.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    // IXVEVO Photo Plus 220g settings come from HPPhotoPlusMediaTypeList. The
                    // 220g in the method name does not appear in the list name, so trace this data
                    // by the list name.
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HPPhotoPlusMediaTypeList.DischargeList,
                        _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HPPhotoPlusMediaTypeList.DuplexTransferList,
                        _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HPPhotoPlusMediaTypeList.FusingList,
                        _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HPPhotoPlusMediaTypeList.TonerList,
                        _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HPPhotoPlusMediaTypeList.TransferList,
                        _plsdmStringMap, true);
            }
            // A print mode kind other than the five handled here falls through to this line.
            // Callers get null, not an empty list, and must check for it before enumerating.
            return null;
        }

        /// <summary>
        /// Get the list of light media type settings
        /// </summary>
        /// <returns>list of light media type settings</returns>
        public ArrayList GetLight60_74gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Settings for this media type come from LightMediaTypeList. The weight range in the
            // method name is not part of the list name.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LightMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LightMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LightMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LightMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LightMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            // Unhandled print mode kinds return null, as in every media-type getter here.
            return null;
        }

        /// <summary>
        /// Get the list of midweight media type settings
        /// </summary>
        /// <returns>list of midweight media type settings</returns>
        public ArrayList GetMidWeight96_110gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads MidWeightMediaTypeList for all five print mode kinds.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.MidWeightMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.MidWeightMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.MidWeightMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.MidWeightMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.MidWeightMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of heavyweight media type settings
        /// </summary>
        /// <returns>list of heavyweight media type settings</returns>
        public ArrayList GetHeavy111_130gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads HeavyMediaTypeList. The glossy media of the same weight range use
            // HeavyGlossMediaTypeList, so the two must not be swapped.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of heavyweight 131-175 g/m2 media type settings
        /// </summary>
        /// <returns>list of extra heavyweight media type settings</returns>
        public ArrayList GetExtraHeavy131_175gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads ExtraHeavyMediaTypeList. The glossy media of the same weight range use
            // XtraHeavyGlossyMediaTypeList instead.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ExtraHeavyMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ExtraHeavyMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ExtraHeavyMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ExtraHeavyMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ExtraHeavyMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of heavy gloss 111-130 gsm media type settings
        /// </summary>
        /// <returns>list of heavy gloss 111-130 gsm media type settings</returns>
        public ArrayList GetHeavyGlossy111_130gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads HeavyGlossMediaTypeList, which is separate from the non-glossy
            // HeavyMediaTypeList.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyGlossMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyGlossMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyGlossMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyGlossMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyGlossMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of xtra hvy gloss 131-175 gsm media type settings
        /// </summary>
        /// <returns>list of xtra hvy gloss 131-175 gsm media type settings</returns>
        public ArrayList GetXHvyGlossy131_175gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // The method name says XHvyGlossy, but the list read is XtraHeavyGlossyMediaTypeList.
            // The names differ, so search by the list name.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.XtraHeavyGlossyMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.XtraHeavyGlossyMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.XtraHeavyGlossyMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.XtraHeavyGlossyMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.XtraHeavyGlossyMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of card stock gloss 176-220 gsm media type settings
        /// </summary>
        /// <returns>list of card stock gloss 176-220 gsm media type settings</returns>
        public ArrayList GetCardGlossy176_220gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads CardGlossyMediaTypeList for all five print mode kinds.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.CardGlossyMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.CardGlossyMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.CardGlossyMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.CardGlossyMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.CardGlossyMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of transparency media type settings
        /// </summary>
        /// <returns>list of transparency media type settings</returns>
        public ArrayList GetTransparencyMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads TransparencyMediaTypeList. The structure is the same as the paper media types,
            // with no special handling.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.TransparencyMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.TransparencyMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.TransparencyMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.TransparencyMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.TransparencyMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of labels media type settings
        /// </summary>
        /// <returns>list of labels media type settings</returns>
        public ArrayList GetLabelsMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads LabelsMediaTypeList for all five print mode kinds.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LabelsMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LabelsMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LabelsMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LabelsMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LabelsMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of letterhead media type settings
        /// </summary>
        /// <returns>list of letterhead media type settings</returns>
        public ArrayList GetLetterheadMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads LetterheadMediaTypeList for all five print mode kinds.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LetterheadMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LetterheadMediaTypeList.DuplexTransferList, _plsdmStringMap,
                        true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LetterheadMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LetterheadMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.LetterheadMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of envelope media type settings
        /// </summary>
        /// <returns>list of envelope media type settings</returns>
        public ArrayList GetEnvelopeMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads EnvelopeMediaTypeList. Heavy envelopes have their own list and getter.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.EnvelopeMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.EnvelopeMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.EnvelopeMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.EnvelopeMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.EnvelopeMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of heavy envelope media type settings
        /// </summary>
        /// <returns>list of heavy envelope media type settings</returns>
        public ArrayList GetHeavyEnvelopeMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads HeavyEnvelopeMediaTypeList, which is separate from EnvelopeMediaTypeList.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyEnvelopeMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyEnvelopeMediaTypeList.DuplexTransferList, _plsdmStringMap,
                        true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyEnvelopeMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyEnvelopeMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyEnvelopeMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of preprinted media type settings
        /// </summary>
        /// <returns>list of preprinted media type settings</returns>
        public ArrayList GetPreprintedMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads PreprintedMediaTypeList for all five print mode kinds.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PreprintedMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PreprintedMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PreprintedMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PreprintedMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PreprintedMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of prepunched media type settings
        /// </summary>
        /// <returns>list of prepunched media type settings</returns>
        public ArrayList GetPrepunchedMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads PrepunchedMediaTypeList for all five print mode kinds.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PrepunchedMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PrepunchedMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PrepunchedMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PrepunchedMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.PrepunchedMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of colored media type settings
        /// </summary>
        /// <returns>list of colored media type settings</returns>
        public ArrayList GetColoredMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads ColoredMediaTypeList for all five print mode kinds.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ColoredMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ColoredMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ColoredMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ColoredMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ColoredMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of bond media type settings
        /// </summary>
        /// <returns>list of bond media type settings</returns>
        public ArrayList GetBondMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads BondMediaTypeList for all five print mode kinds.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.BondMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.BondMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.BondMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.BondMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.BondMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of recycled media type settings
        /// </summary>
        /// <returns>list of recycled media type settings</returns>
        public ArrayList GetRecycledMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads RecycledMediaTypeList for all five print mode kinds.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RecycledMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RecycledMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RecycledMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RecycledMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RecycledMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Get the list of rough media type settings
        /// </summary>
        /// <returns>list of rough media type settings</returns>
        public ArrayList GetRoughMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads RoughMediaTypeList. Heavy rough media use HeavyRoughMediaTypeList instead.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RoughMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RoughMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RoughMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RoughMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.RoughMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }
        /// <summary>
        /// Get the list of heavy rough media type settings
        /// </summary>
        /// <returns>list of heavy rough media type settings</returns>
        public ArrayList GetHeavyRoughMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // Reads HeavyRoughMediaTypeList, which is separate from RoughMediaTypeList.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyRoughMediaTypeList.DischargeList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyRoughMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyRoughMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyRoughMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.HeavyRoughMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }
        /// <summary>
        /// Get the list of HP Tough paper media type settings
        /// </summary>
        /// <returns>list of HP Tough paper media type settings</returns>
        public ArrayList GetHPToughPaperMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType)
        {
            // IXVEVO Tough paper settings come from ToughMediaTypeList. The IXVEVO prefix in the
            // method name is not part of the list name.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ToughMediaTypeList.DischargeList, _plsdmStringMap,true);

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ToughMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ToughMediaTypeList.FusingList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ToughMediaTypeList.TonerList, _plsdmStringMap, true);

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    return GetMappedEnumerationList(_printModes.PrintModesObj.ToughMediaTypeList.TransferList, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// Restore extended print mode settings
        /// </summary>
        public void RestoreExtendedPrintModes()
        {
            // Defaults are applied to _printModes, the same object the properties below read and
            // write. No value is reset in this class itself.
            _printModes.RestoreExtendedPrintModeDefaults();
        }

        #endregion Member Functions

        #region Member Properties

		/// <summary>
		/// Return whether or not background toner is supported
		/// false, if not supported
		/// </summary>
		public bool BackgroundTonerSupported
		{
			// This property is read-only. Nothing else in this class consults it.
			get { return _printModes.BackgroundTonerSupported; }
		}

        /// <summary>
		/// Get/set whether or not background toner is enabled
		/// true, if background toner is enabled
		/// false, if background toner is disabled
		/// </summary>
		public bool BackgroundToner
		{
			get { return _printModes.BackgroundTonerEnabled; }
			// The value is written through without checking BackgroundTonerSupported. Any gating
			// on support is left to the caller.
			set { _printModes.BackgroundTonerEnabled = value; }
		}

		/// <summary>
		/// Get/set whether or not extra drum cleaning is enabled
		/// true, if extra drum cleaning is enabled
		/// false, if extra drum cleaning is disabled
		/// </summary>
		public bool ExtraDrumCleaningEnabled
		{
			get { return _printModes.ExtraDrumCleaningEnabled; }
			// This is a plain pass-through with no validation or dependency on other settings.
			set { _printModes.ExtraDrumCleaningEnabled = value; }
		}

		/// <summary>
		/// Get/set whether or not drum banding is enabled
		/// true, if drum banding is enabled
		/// false, if drum banding is disabled
		/// </summary>
		public bool DrumBandingEnabled
		{
			get { return _printModes.DrumBandingEnabled; }
			// This is a plain pass-through with no validation or dependency on other settings.
			set { _printModes.DrumBandingEnabled = value; }
		}

        /// <summary>
        /// Get/set the current setting for TransferBeltCleaning
        /// one of "NPD_STANDARD" or "NPD_EXT_ON" or "NPD_EXT_OFF"
        /// </summary>
        public string TransferBeltCleaning
        {
            // The stored value becomes a display string through TransferBeltCleaningList and
            // _plsdmStringMap, so the text shown depends on both.
            get { return GetMappedString(_printModes.TransferBeltCleaning, _printModes.TransferBeltCleaningList, _plsdmStringMap); }
            // The getter maps against the _printModes list, but this setter resolves the string
            // against _printModesRead.TransferBeltCleaningList. For a value read here to be
            // written back unchanged, both lists need the same entries. The result is cast to
            // sbyte, the type of the stored setting.
            set { _printModes.TransferBeltCleaning = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferBeltCleaningList); }
        }

        /// <summary>
        /// Get/set the current setting for TransferBeltCleaningVoltage
        /// one of "-3kV" or "-4kV" or "-5kV" or "-6kV" or "-7kV" or "-8kV" or "-9kV" or "-10kV" or "-11kV" or "-12kV" or "-13kV" or "-14kV"
        /// </summary>
        public string TransferBeltCleaningVoltage
        {
            // The display string comes from TransferBeltCleaningVoltageList on _printModes, mapped
            // through _plsdmStringMap.
            get { return GetMappedString(_printModes.TransferBeltCleaningVoltage, _printModes.TransferBeltCleaningVoltageList, _plsdmStringMap); }
            // The string is resolved against the _printModesRead list, not the one the getter
            // used, then cast to sbyte for storage.
            set { _printModes.TransferBeltCleaningVoltage = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferBeltCleaningVoltageList); }
        }

        /// <summary>
        /// Get/set the current setting for TransferBeltVoltageY
        /// one of "38.52uA" or "39.79uA" or "41.05uA" or "42.32uA" or "43.59uA" or "44.85uA" or "46.12uA" or "47.39uA" or "48.65uA" or "49.92uA" or "51.19uA" or "52.45uA" or "53.72uA" or "54.99uA" or "56.25uA" or "57.52uA" or "58.79uA" or "60.05uA" or "61.32uA" or "62.60uA" or "63.85uA" or "65.10uA" or "65.45uA" or "67.37uA" or "68.63uA" or "69.89uA"
        /// </summary>
        public string TransferBeltVoltageY
        {
            // The display string comes from TransferBeltVoltageYList on _printModes, mapped
            // through _plsdmStringMap.
            get { return GetMappedString(_printModes.TransferBeltVoltageY, _printModes.TransferBeltVoltageYList, _plsdmStringMap); }
            // The string is resolved against _printModesRead.TransferBeltVoltageYList, so it must
            // match an entry there, not only one the getter produced.
            set { _printModes.TransferBeltVoltageY = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferBeltVoltageYList); }
        }

        /// <summary>
        /// Get/set the current setting for TransferBeltVoltageM
        /// one of "1.15uA" or "2.42uA" or "3.68uA" or "4.95uA" or "6.22uA" or "7.48uA" or "8.75uA" or "10.02uA" or "11.28uA" or "12.55uA" or "13.82uA" or "15.08uA" or "16.35uA" or "17.62uA" or "18.88uA" or "20.15uA" or "21.42uA" or "22.68uA" or "23.95uA" or "25.22uA" or "26.48uA" or "27.75uA" or "29.02uA" or "30.28uA" or "31.55uA"
        /// </summary>
        public string TransferBeltVoltageM
        {
            // The display string comes from TransferBeltVoltageMList on _printModes, mapped
            // through _plsdmStringMap.
            get { return GetMappedString(_printModes.TransferBeltVoltageM, _printModes.TransferBeltVoltageMList, _plsdmStringMap); }
            // The string is resolved against _printModesRead.TransferBeltVoltageMList and cast to
            // sbyte, as for the other belt settings.
            set { _printModes.TransferBeltVoltageM = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferBeltVoltageMList); }
        }

        /// <summary>
        /// Get/set the current setting for TransferBeltVoltageC
        /// </summary>
        public string TransferBeltVoltageC
        {
            // Unlike Y and M, no value set is documented for C. The allowed strings come only from
            // TransferBeltVoltageCList and _plsdmStringMap.
            get { return GetMappedString(_printModes.TransferBeltVoltageC, _printModes.TransferBeltVoltageCList, _plsdmStringMap); }
            // The string is resolved against _printModesRead.TransferBeltVoltageCList, not the
            // _printModes list used by the getter, then cast to sbyte.
            set { _printModes.TransferBeltVoltageC = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferBeltVoltageCList); }
        }

        #endregion Member Properties
    }
}
