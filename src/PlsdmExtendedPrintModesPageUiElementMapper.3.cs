/*
 * Translates extended print-mode settings between the stored print-mode model and the display
 * strings the UI shows, one media type at a time. Each getter picks one of five setting kinds,
 * reads that kind's raw value for its media type from _printModes, and turns it into a UI string
 * with GetMappedString, using that kind's list of allowed values and _plsdmStringMap. Each setter
 * goes the other way: it reverse-maps the UI string against a list taken from _printModesRead,
 * casts the result to sbyte and writes it into _printModes for its media type. Readers and writers
 * share only _printModes, _printModesRead and _plsdmStringMap.
 */
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	/// <summary>
	/// This mapper has been created to encapsulate access to PlsdmExtendedPrintModesPageElements
	/// </summary>
	public partial class PlsdmExtendedPrintModesPageUiElementMapper: PlsdmUiElementMapper, ExtendedPrintModesPageElementMapper
	{
		#region Get/Set methods for extended print mode settings

		#region Labels
		/// <summary>
		/// Returns the UI string for one setting kind of the labels media type. The raw value comes
		/// from _printModes for PrintModesObj.LabelsMediaType, and GetMappedString turns it into a
		/// display string by way of that kind's list and _plsdmStringMap.
		/// </summary>
		public string GetLabelsMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			// Each case must pass the list that matches its getter (DischargeList with
			// GetDischargeSetting and so on), because GetMappedString resolves the raw value
			// against whatever list it is given.
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					// Discharge: GetDischargeSetting reads the raw value for the labels entry,
					// then that value, DischargeList and the string map go to the base mapper.
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.LabelsMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.LabelsMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					// For example, a Fusing request reads GetFusingSetting(LabelsMediaType) and
					// maps that value against FusingList, so the caller gets back a string from
					// the mapped fusing options.
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.LabelsMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.LabelsMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.LabelsMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			// Reached only when printModeType matches none of the five cases, such as an integer
			// cast to the enum; callers then get null rather than an exception.
			return null;
		}
		#endregion

		#region Letterhead
		/// <summary>
		/// Same lookup as the labels getter, keyed on PrintModesObj.LetterheadMediaType, and it too
		/// reads from _printModes, not from _printModesRead.
		/// </summary>
		public string GetLetterheadMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			// All five cases return straight away, so no case falls through to the null return
			// below.
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.LetterheadMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.LetterheadMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.LetterheadMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.LetterheadMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.LetterheadMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			// Null here marks a setting kind this method does not handle, not an empty setting.
			return null;
		}
		#endregion

		#region Envelope
		/// <summary>
		/// Reads one extended setting of the envelope media type from _printModes and returns its
		/// mapped display string.
		/// </summary>
		public string GetEnvelopeMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			// The media-type handle passed to each Get*Setting call is fetched again from
			// _printModes.PrintModesObj in every case, so whatever entry PrintModesObj holds at
			// call time is the one read.
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.EnvelopeMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.EnvelopeMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.EnvelopeMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.EnvelopeMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.EnvelopeMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			// Unhandled printModeType values give null.
			return null;
		}
		#endregion

		#region Heavy envelope
		/// <summary>
		/// Heavy envelope lookup: it reads HeavyEnvelopeMediaType and otherwise matches the
		/// envelope getter, case for case.
		/// </summary>
		public string GetHeavyEnvelopeMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.HeavyEnvelopeMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HeavyEnvelopeMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.HeavyEnvelopeMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					// Toner: GetTonerSetting gives the raw value for the heavy envelope entry, and
					// TonerList supplies the options it is mapped against.
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.HeavyEnvelopeMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.HeavyEnvelopeMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			return null;
		}
		#endregion

        #region Preprinted
		/// <summary>
		/// Returns the mapped display string for one setting kind of the preprinted media type,
		/// read from _printModes.
		/// </summary>
		public string GetPreprintedMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.PreprintedMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.PreprintedMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.PreprintedMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.PreprintedMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.PreprintedMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			// Same null fallback as the other getters.
			return null;
		}
		#endregion

		#region Prepunched
		/// <summary>
		/// Prepunched lookup, keyed on PrintModesObj.PrepunchedMediaType, with the same five kinds
		/// and the same list pairing.
		/// </summary>
		public string GetPrepunchedMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.PrepunchedMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					// DuplexTransfer pairs GetDuplexTransferSetting with DuplexTransferList and
					// not with TransferList; Transfer has its own case below.
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.PrepunchedMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.PrepunchedMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.PrepunchedMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.PrepunchedMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			return null;
		}
		#endregion

		#region Colored
		/// <summary>
		/// Reads one extended setting of the colored media type and maps it to its UI string.
		/// </summary>
		public string GetColoredMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.ColoredMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.ColoredMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.ColoredMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.ColoredMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					// Transfer: GetTransferSetting with TransferList for the colored entry.
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.ColoredMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			return null;
		}
		#endregion

		#region Bond
		/// <summary>
		/// Bond lookup: for example, a Toner request reads GetTonerSetting(BondMediaType) from
		/// _printModes and maps that value through TonerList and _plsdmStringMap.
		/// </summary>
		public string GetBondMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.BondMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.BondMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.BondMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.BondMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.BondMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			// Null for any kind outside the five cases.
			return null;
		}
		#endregion

		#region Recycled
		/// <summary>
		/// Reads one extended setting of the recycled media type from _printModes and returns its
		/// display string.
		/// </summary>
		public string GetRecycledMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.RecycledMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.RecycledMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.RecycledMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.RecycledMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.RecycledMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			return null;
		}
		#endregion

		#region Rough
		/// <summary>
		/// Rough lookup, keyed on PrintModesObj.RoughMediaType; the heavy rough getter below uses a
		/// separate entry, HeavyRoughMediaType.
		/// </summary>
		public string GetRoughMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.RoughMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.RoughMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.RoughMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.RoughMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.RoughMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			// Unmatched kinds end here with null.
			return null;
		}
		#endregion

		#region Heavy rough
		/// <summary>
		/// Reads one extended setting of the heavy rough media type and maps it to its UI string
		/// through that kind's list.
		/// </summary>
		public string GetHeavyRoughMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.HeavyRoughMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HeavyRoughMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.HeavyRoughMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.HeavyRoughMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.HeavyRoughMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			return null;
		}
		#endregion

        #region HP tough
        /// <summary>
        /// The tough getter reads the entry PrintModesObj.ToughMediaType; a setter or caller
        /// working with this media type must use that same entry for the values to line up.
        /// </summary>
        public string GetHPToughMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
		{
			switch(printModeType)
			{
                case UiExtendedPrintModeTypes.Discharge:
					return base.GetMappedString(_printModes.GetDischargeSetting(_printModes.PrintModesObj.ToughMediaType), _printModes.DischargeList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.DuplexTransfer:
					return base.GetMappedString(_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.ToughMediaType), _printModes.DuplexTransferList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Fusing:
					return base.GetMappedString(_printModes.GetFusingSetting(_printModes.PrintModesObj.ToughMediaType), _printModes.FusingList, _plsdmStringMap);
				case UiExtendedPrintModeTypes.Toner:
					return base.GetMappedString(_printModes.GetTonerSetting(_printModes.PrintModesObj.ToughMediaType), _printModes.TonerList, _plsdmStringMap);
                case UiExtendedPrintModeTypes.Transfer:
					return base.GetMappedString(_printModes.GetTransferSetting(_printModes.PrintModesObj.ToughMediaType), _printModes.TransferList, _plsdmStringMap);
			}
			// Null when printModeType is none of the handled kinds.
			return null;
		}
		#endregion

		#region Plain
		/// <summary>
		/// Stores a UI string as one setting kind of the plain media type. The string is
		/// reverse-mapped through _plsdmStringMap against a list from _printModesRead, cast to
		/// sbyte and written into _printModes for _printModesRead.PrintModesObj.PlainMediaType. An
		/// unhandled printModeType writes nothing and reports nothing.
		/// </summary>
		public void SetPlainMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
		{
			// Each case gives its local variable its own name because the whole C# switch block
			// forms one declaration space, so reusing a name in two cases would not compile.
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					// The reverse lookup uses _printModesRead.DischargeList, the same kind of list
					// the getters take from _printModes; value has to be one of the strings that
					// list maps to for the lookup to find an item.
					sbyte dischargeSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
					// The media-type handle comes from _printModesRead, while the write goes to
					// _printModes; a getter reading the plain entry afterwards reads it from
					// _printModes.
					_printModes.SetDischargeSetting(_printModesRead.PrintModesObj.PlainMediaType, dischargeSetting);
					// C# forbids falling from one case into the next, so every section ends with
					// break; leaving one out is a compile error.
					break;
				case UiExtendedPrintModeTypes.DuplexTransfer:
					// DuplexTransfer reverse-maps against DuplexTransferList, so a string that
					// maps only in TransferList is not looked up here.
					sbyte duplexSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
					_printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.PlainMediaType, duplexSetting);
					break;
				case UiExtendedPrintModeTypes.Fusing:
					// For example, a Fusing call maps value back through FusingList, casts the
					// item to sbyte and passes it to SetFusingSetting for the plain entry.
					sbyte fusingSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
					_printModes.SetFusingSetting(_printModesRead.PrintModesObj.PlainMediaType, fusingSetting);
					break;
				case UiExtendedPrintModeTypes.Toner:
					sbyte tonerSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
					_printModes.SetTonerSetting(_printModesRead.PrintModesObj.PlainMediaType, tonerSetting);
					break;
				case UiExtendedPrintModeTypes.Transfer:
					// Transfer uses TransferList for the reverse lookup and SetTransferSetting for
					// the write.
					sbyte transferSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
					_printModes.SetTransferSetting(_printModesRead.PrintModesObj.PlainMediaType, transferSetting);
					break;
			}
		}
		#endregion

        #region HP Matte 90g
		/// <summary>
		/// Writes one setting kind of the HPMatte90gMediaType entry. It follows the plain setter
		/// step for step: reverse-map against _printModesRead's list, cast to sbyte, then set on
		/// _printModes.
		/// </summary>
		public void SetHPMatte90gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
		{
			// As in every setter here, a printModeType outside the five cases leaves _printModes
			// untouched.
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					// The explicit sbyte cast is the form the Set*Setting calls receive, so
					// whatever GetReverseMappedItem returns must convert to sbyte.
					sbyte dischargeSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
					_printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPMatte90gMediaType, dischargeSetting);
					break;
				case UiExtendedPrintModeTypes.DuplexTransfer:
					sbyte duplexSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
					_printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPMatte90gMediaType, duplexSetting);
					break;
				case UiExtendedPrintModeTypes.Fusing:
					sbyte fusingSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
					_printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPMatte90gMediaType, fusingSetting);
					break;
				case UiExtendedPrintModeTypes.Toner:
					sbyte tonerSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
					_printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPMatte90gMediaType, tonerSetting);
					break;
				case UiExtendedPrintModeTypes.Transfer:
					sbyte transferSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
					_printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPMatte90gMediaType, transferSetting);
					break;
			}
		}
		#endregion

        #region HP Matte 105g
        /// <summary>
        /// Writes one setting kind of the HPMatte105gMediaType entry through the same reverse-map,
        /// cast and set steps as the other setters.
        /// </summary>
        public void SetHPMatte105gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            // Every case works on the same media-type handle; only the list and the Set*Setting
            // call change between cases.
            switch (printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPMatte105gMediaType, dischargeSetting);
                    break;
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    // DuplexTransfer: the list, the setter and the local variable name all belong
                    // to duplex transfer.
                    sbyte duplexSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPMatte105gMediaType, duplexSetting);
                    break;
                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPMatte105gMediaType, fusingSetting);
                    break;
                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPMatte105gMediaType, tonerSetting);
                    break;
                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPMatte105gMediaType, transferSetting);
                    break;
            }
        }
        #endregion

        #region HP Matte 120g
        /// <summary>
        /// Writes one setting kind of the HPMatte120gMediaType entry, reading lists and the entry
        /// handle from _printModesRead and writing into _printModes.
        /// </summary>
        public void SetHPMatte120gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch(printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPMatte120gMediaType, dischargeSetting);
                    break;
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPMatte120gMediaType, duplexSetting);
                    break;
                case UiExtendedPrintModeTypes.Fusing:
                    sbyte fusingSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPMatte120gMediaType, fusingSetting);
                    break;
                case UiExtendedPrintModeTypes.Toner:
                    // Toner: TonerList resolves the string, and SetTonerSetting stores the result
                    // on the 120g entry.
                    sbyte tonerSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPMatte120gMediaType, tonerSetting);
                    break;
                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPMatte120gMediaType, transferSetting);
                    break;
            }
        }
        #endregion

        #region HP Matte 160g
        /// <summary>
        /// Writes one setting kind of the HPMatte160gMediaType entry; the steps match the other
        /// matte setters.
        /// </summary>
        public void SetHPMatte160gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
        {
            switch(printModeType)
            {
                case UiExtendedPrintModeTypes.Discharge:
                    sbyte dischargeSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
                    _printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPMatte160gMediaType, dischargeSetting);
                    break;
                case UiExtendedPrintModeTypes.DuplexTransfer:
                    sbyte duplexSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
                    _printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPMatte160gMediaType, duplexSetting);
                    break;
                case UiExtendedPrintModeTypes.Fusing:
                    // Fusing for the 160g entry: reverse-map through FusingList, then
                    // SetFusingSetting.
                    sbyte fusingSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
                    _printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPMatte160gMediaType, fusingSetting);
                    break;
                case UiExtendedPrintModeTypes.Toner:
                    sbyte tonerSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
                    _printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPMatte160gMediaType, tonerSetting);
                    break;
                case UiExtendedPrintModeTypes.Transfer:
                    sbyte transferSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
                    _printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPMatte160gMediaType, transferSetting);
                    break;
            }
        }
        #endregion

		#region HP Matte 200g
		/// <summary>
		/// The UI-side name says 200g, but every case writes to PrintModesObj.HPCoverMediaType;
		/// code that reads this setting back has to read the HPCoverMediaType entry.
		/// </summary>
		public void SetHPMatte200gMediaTypeSetting(UiExtendedPrintModeTypes printModeType, string value)
		{
			// The same five kinds and list pairings as the other setters; no case touches an entry
			// named for 200g.
			switch(printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					sbyte dischargeSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DischargeList);
					// Discharge is stored on the HPCoverMediaType entry of _printModes, using the
					// handle taken from _printModesRead.
					_printModes.SetDischargeSetting(_printModesRead.PrintModesObj.HPCoverMediaType, dischargeSetting);
					break;
				case UiExtendedPrintModeTypes.DuplexTransfer:
					sbyte duplexSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.DuplexTransferList);
					_printModes.SetDuplexTransferSetting(_printModesRead.PrintModesObj.HPCoverMediaType, duplexSetting);
					break;
				case UiExtendedPrintModeTypes.Fusing:
					sbyte fusingSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.FusingList);
					_printModes.SetFusingSetting(_printModesRead.PrintModesObj.HPCoverMediaType, fusingSetting);
					break;
				case UiExtendedPrintModeTypes.Toner:
					sbyte tonerSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TonerList);
					_printModes.SetTonerSetting(_printModesRead.PrintModesObj.HPCoverMediaType, tonerSetting);
					break;
				case UiExtendedPrintModeTypes.Transfer:
					sbyte transferSetting = (sbyte)base.GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferList);
					// Transfer: the last case, reverse-mapped through TransferList and written to
					// the cover entry; any other kind falls out of the switch with no write.
					_printModes.SetTransferSetting(_printModesRead.PrintModesObj.HPCoverMediaType, transferSetting);
					break;
			}
		}
		#endregion
        
        #endregion

	}
}
