/*
 * Converts string values from an extended print modes page into sbyte settings and writes them for
 * one media type at a time through the PLSDM print modes object. Each Set...MediaTypeSetting
 * method takes one of five setting kinds and a UI value. It passes that value, _plsdmStringMap and
 * the list for that kind from _printModesRead to GetReverseMappedItem, casts the result to sbyte,
 * and calls the matching setter on _printModes with its own media type member of
 * _printModesRead.PrintModesObj. These three fields are shared state of this partial class and
 * must be set before any method here runs. HPSoftGloss120g and OpaqueFilm are refused with
 * NotSupportedException.
 */
using System;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// This is the PLSDM implementation for ExtendedPrintModesPageElementMapper
    /// </summary>
    public partial class PlsdmExtendedPrintModesPageUiElementMapper : PlsdmUiElementMapper,
                                                                      ExtendedPrintModesPageElementMapper
    {
        /// <summary>
        /// Writes one extended setting for PrintModesObj.XtraHeavyGlossyMediaType. Every media type
        /// method here uses the same read object (_printModesRead) and write object (_printModes).
        /// Only the media type member passed as the first setter argument differs between methods.
        /// A copy of this method for a new media type must change that member in all five cases.
        /// </summary>
        public void SetXHvyGlossy131_175gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            // The switch has no default section. A printModeType outside the five listed kinds
            // returns without writing anything and without an error, so the caller gets no sign
            // that the value was dropped.
            switch(printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    // GetReverseMappedItem receives the UI value, the string map and
                    // DischargeList, and the explicit cast narrows its result to sbyte. The list
                    // must be the one that belongs to the setter on the next line, because the
                    // converted value goes to that setter unchanged.
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    // The conversion happens before the write. If GetReverseMappedItem or the cast
                    // throws, this media type keeps its previous discharge setting. PrintModesObj
                    // is read at the moment of the call, not held by this method.
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.XtraHeavyGlossyMediaType, discharge);
                    break;

                // All case sections of a C# switch share one declaration space. That is why each
                // case declares a local with its own name: discharge, duplexTransfer, fusing,
                // toner and transfer. A new case that reused one of these names would not compile.
                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.XtraHeavyGlossyMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    // Worked trace: with printModeType Fusing, FusingList is the list given to
                    // GetReverseMappedItem. If that call returned 2, SetFusingSetting would
                    // receive XtraHeavyGlossyMediaType and the sbyte 2.
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.XtraHeavyGlossyMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    // A sbyte only holds -128 to 127, so the value handed to SetTonerSetting is
                    // always in that range. Any narrower limit on toner values is left to
                    // GetReverseMappedItem and the setter, since this method checks nothing.
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.XtraHeavyGlossyMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    // Transfer and DuplexTransfer are separate kinds with separate lists and
                    // setters. Writing one never changes the other for this media type.
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.XtraHeavyGlossyMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Same five-kind dispatch as the extra heavy glossy method, aimed at
        /// PrintModesObj.CardGlossyMediaType. Each call changes at most one setting of one media
        /// type. Setting all five kinds for card glossy takes five calls, each with the matching
        /// printModeType.
        /// </summary>
        public void SetCardGlossy176_220gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            // An unlisted printModeType falls out of this switch with no write, just as in the
            // other media type methods.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    // Each call converts its value afresh. Nothing from an earlier call on this or
                    // another media type is kept or reused, apart from whatever the shared fields
                    // themselves hold.
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.CardGlossyMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.CardGlossyMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    // The fusing value for card glossy comes from the same FusingList used by
                    // every other media type. The list is not chosen per media type, only per
                    // setting kind.
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.CardGlossyMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.CardGlossyMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.CardGlossyMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Writes one extended setting for PrintModesObj.TransparencyMediaType. The case bodies
        /// match the other supported media type methods line for line, apart from that member.
        /// </summary>
        public void SetTransparencyMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            // printModeType picks both the list and the setter, so each case keeps a fixed
            // pairing. Discharge goes with DischargeList and SetDischargeSetting, and likewise for
            // DuplexTransfer, Fusing, Toner and Transfer.
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.TransparencyMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    // DuplexTransferList is read from _printModesRead on every call. If the list
                    // on that object is replaced between calls, the newer one is used here.
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.TransparencyMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.TransparencyMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.TransparencyMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.TransparencyMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.LabelsMediaType. The method returns void and does not report which
        /// case ran, so the only sign of failure a caller sees is an exception.
        /// </summary>
        public void SetLabelsMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    // Example: SetLabelsMediaTypeSetting(Discharge, v) becomes
                    // SetDischargeSetting(LabelsMediaType, (sbyte)GetReverseMappedItem(v,
                    // _plsdmStringMap, DischargeList)). No other labels setting is touched.
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.LabelsMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.LabelsMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.LabelsMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.LabelsMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.LabelsMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.LetterheadMediaType. The value string goes to GetReverseMappedItem
        /// exactly as received. This method does no trimming, null check or case change, so
        /// GetReverseMappedItem decides how such inputs are handled.
        /// </summary>
        public void SetLetterheadMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.LetterheadMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.LetterheadMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.LetterheadMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.LetterheadMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    // The conversion and the write are two separate steps with no rollback. If
                    // SetTransferSetting throws after the conversion succeeded, there is nothing
                    // here to undo.
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.LetterheadMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.EnvelopeMediaType. This is a different member from
        /// HeavyEnvelopeMediaType, which has its own method below, so values set here leave the
        /// heavy envelope settings as they were.
        /// </summary>
        public void SetEnvelopeMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.EnvelopeMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.EnvelopeMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.EnvelopeMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    // If GetReverseMappedItem returned 3 for a toner value, SetTonerSetting would
                    // be called with EnvelopeMediaType and 3.
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.EnvelopeMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.EnvelopeMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.HeavyEnvelopeMediaType with the same list-and-setter pairing as
        /// the plain envelope method. The two methods differ only in that first setter argument.
        /// </summary>
        public void SetHeavyEnvelopeMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HeavyEnvelopeMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HeavyEnvelopeMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HeavyEnvelopeMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HeavyEnvelopeMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HeavyEnvelopeMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.PreprintedMediaType. Calls on different media types touch
        /// different first arguments to the same _printModes setters, so their order among media
        /// types does not matter as far as this code shows.
        /// </summary>
        public void SetPreprintedMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.PreprintedMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.PreprintedMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.PreprintedMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.PreprintedMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.PreprintedMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.PrepunchedMediaType. Preprinted and Prepunched have similar names
        /// but are different members. When copying between these two methods, all five setter
        /// arguments must be changed.
        /// </summary>
        public void SetPrepunchedMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.PrepunchedMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.PrepunchedMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.PrepunchedMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.PrepunchedMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.PrepunchedMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.ColoredMediaType. A second call with the same printModeType passes
        /// a new value to the same setter, which replaces the earlier one as far as this method is
        /// concerned.
        /// </summary>
        public void SetColoredMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.ColoredMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.ColoredMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.ColoredMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.ColoredMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.ColoredMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.BondMediaType through the same five cases. Calling with Discharge,
        /// then Fusing, writes two independent settings for bond.
        /// </summary>
        public void SetBondMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.BondMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.BondMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.BondMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.BondMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    // The transfer value for bond uses TransferList, not DuplexTransferList.
                    // Passing the wrong list here would feed the setter a value converted against
                    // another kind.
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.BondMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.RecycledMediaType. Like the other supported media types, any
        /// printModeType outside the five listed kinds is ignored without an error.
        /// </summary>
        public void SetRecycledMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.RecycledMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.RecycledMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.RecycledMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.RecycledMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.RecycledMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.RoughMediaType. HeavyRoughMediaType is handled by its own method
        /// below and is not affected by calls here.
        /// </summary>
        public void SetRoughMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.RoughMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.RoughMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.RoughMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.RoughMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.RoughMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Targets PrintModesObj.HeavyRoughMediaType. Apart from that member, the case bodies match
        /// the rough method exactly.
        /// </summary>
        public void SetHeavyRoughMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HeavyRoughMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HeavyRoughMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HeavyRoughMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HeavyRoughMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HeavyRoughMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// Always throws NotSupportedException and never reads printModeType or value, so no
        /// HPSoftGloss120g setting can be written through this mapper. Callers that loop over every
        /// media type must catch this exception or skip this media type.
        /// </summary>
        public void SetHPSoftGloss120gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            // This media type is not supported in PLSDM
            throw new NotSupportedException("PLSDM Does not Support HPSoftGloss120g");
        }

        /// <summary>
        /// Like the HPSoftGloss120g method, this always throws NotSupportedException and leaves
        /// _printModes untouched. Its exception message names the method rather than the media
        /// type.
        /// </summary>
        public void SetOpaqueFilmMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            // This media type is not supported in PLSDM
            throw new NotSupportedException("PLSDM Does not Support SetOpaqueFilmMediaTypeSetting");
        }

        /// <summary>
        /// Vellum uses the full five-kind dispatch, unlike the two media types just above. Values
        /// are written to PrintModesObj.VellumMediaType.
        /// </summary>
        public void SetVellumMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    // The discharge value for vellum is converted through the same DischargeList
                    // and string map as for every other media type.
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.VellumMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.VellumMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.VellumMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.VellumMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.VellumMediaType, transfer);
                    break;
            }
        }

        /// <summary>
        /// The method name says HPTough, but the member written is PrintModesObj.ToughMediaType,
        /// passed as the first setter argument in all five cases.
        /// </summary>
        public void SetHPToughMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value)
        {
            switch (printModeType)
            {
                case UiElementMapper.UiExtendedPrintModeTypes.Discharge:
                    sbyte discharge = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.ToughMediaType, discharge);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexTransfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.ToughMediaType, duplexTransfer);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Fusing:
                    sbyte fusing = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.ToughMediaType, fusing);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Toner:      
                    sbyte toner = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.ToughMediaType, toner);
                    break;

                case UiElementMapper.UiExtendedPrintModeTypes.Transfer:
                    // This is the last case of the last method. As everywhere in this class, the
                    // Transfer write completes the call, and no further state is updated after the
                    // setter returns.
                    sbyte transfer = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.ToughMediaType, transfer);
                    break;
            }
        }
    }
}
