/*
 * Converts extended print-mode settings between UI display texts and stored PLSDM values, one
 * paper type at a time. The two setters take a display text and turn it into a number with
 * GetReverseMappedItem, using _plsdmStringMap and a list held by _printModesRead. They then write
 * that number through _printModes, under the paper-type key found in
 * _printModesRead.PrintModesObj. The list getters go the other way: each picks one of five
 * per-setting lists (Discharge, DuplexTransfer, Fusing, Toner, Transfer) from a paper-type list
 * object in _printModes.PrintModesObj and turns it into display texts with
 * GetMappedEnumerationList. Any other printModeType gives null from a getter and no write from a
 * setter, while two paper types throw NotSupportedException on every call.
 */
using System;
using System.Web;
using System.Collections;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	public partial class PlsdmExtendedPrintModesPageUiElementMapper : PlsdmUiElementMapper, ExtendedPrintModesPageElementMapper
	{
		#region Accessor Methods

		/// <summary>
		/// Writes one extended print-mode setting for the IXVEVO Premium Cover paper type. The
		/// display text in value is turned back into a stored value by looking it up through
		/// _plsdmStringMap. The result is written into _printModes for the paper type key taken
		/// from _printModesRead.PrintModesObj.HPPremiumCoverMediaType. If printModeType is none of
		/// the five handled cases, nothing is written and no error is raised.
		/// </summary>
		public void SetHPPremiumCoverMediaTypeSetting (UiElementMapper.UiExtendedPrintModeTypes printModeType, String value)
		{
			// Assigned only inside a matched case and used at once there. An unmatched
			// printModeType leaves it unset and unused, so the switch needs no default branch.
			sbyte setting;

			// Each case takes the same two steps: turn the text into a number using the list for
			// that setting kind, then store it under the Premium Cover key. For example,
			// printModeType Toner with text T looks T up through _plsdmStringMap against
			// _printModesRead.TonerList, and passes the result to SetTonerSetting with
			// HPPremiumCoverMediaType as the key.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					// The lookup uses _printModesRead.DischargeList, not the
					// HPPremiumCoverMediaTypeList.DischargeList that the matching getter builds
					// its choices from. The result is cast to sbyte, and that narrowed value is
					// the one stored.
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.DischargeList);
					// The paper-type key is read from _printModesRead.PrintModesObj on every call,
					// while the value is written through _printModes. A change to that key in
					// _printModesRead therefore takes effect on the next write.
					_printModes.SetDischargeSetting (_printModesRead.PrintModesObj.HPPremiumCoverMediaType, setting);
					break;

				case UiExtendedPrintModeTypes.DuplexTransfer:
					// DuplexTransfer has its own list and setter, separate from the Transfer case
					// below. Swapping the two would resolve the text against the wrong list and
					// store the result in the wrong setting.
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.DuplexTransferList);
					_printModes.SetDuplexTransferSetting (_printModesRead.PrintModesObj.HPPremiumCoverMediaType, setting);
					break;

				case UiExtendedPrintModeTypes.Fusing:
					// Fusing follows the same pattern: lookup in _printModesRead.FusingList, then
					// SetFusingSetting under the Premium Cover key.
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.FusingList);
					_printModes.SetFusingSetting (_printModesRead.PrintModesObj.HPPremiumCoverMediaType, setting);
					break;

				case UiExtendedPrintModeTypes.Toner:
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.TonerList);
					_printModes.SetTonerSetting (_printModesRead.PrintModesObj.HPPremiumCoverMediaType, setting);
					break;

				case UiExtendedPrintModeTypes.Transfer:
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.TransferList);
					_printModes.SetTransferSetting (_printModesRead.PrintModesObj.HPPremiumCoverMediaType, setting);
					break;
			}
		}

		/// <summary>
		/// Same rules as the IXVEVO Premium Cover setter, but the key is
		/// HPPremiumPlusPhotoMediaType. The text is looked up in the general _printModesRead lists,
		/// and nothing is written for an unhandled printModeType.
		/// </summary>
		public void SetHPPremiumPlusPhotoMediaTypeSetting (UiElementMapper.UiExtendedPrintModeTypes printModeType, String value)
		{
			// As in the Premium Cover setter, it is assigned only in a matched case; an unhandled
			// printModeType returns without touching _printModes.
			sbyte setting;

			// Mirrors the Premium Cover setter case for case. Only the key passed to each
			// Set...Setting call differs, so the two setters stay in step only if they are edited
			// together.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					// For Discharge, text T is resolved against _printModesRead.DischargeList and
					// stored under HPPremiumPlusPhotoMediaType. This general list also serves the
					// Premium Cover setter.
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.DischargeList);
					_printModes.SetDischargeSetting (_printModesRead.PrintModesObj.HPPremiumPlusPhotoMediaType, setting);
					break;

				case UiExtendedPrintModeTypes.DuplexTransfer:
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.DuplexTransferList);
					_printModes.SetDuplexTransferSetting (_printModesRead.PrintModesObj.HPPremiumPlusPhotoMediaType, setting);
					break;

				case UiExtendedPrintModeTypes.Fusing:
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.FusingList);
					_printModes.SetFusingSetting (_printModesRead.PrintModesObj.HPPremiumPlusPhotoMediaType, setting);
					break;

				case UiExtendedPrintModeTypes.Toner:
					// Toner text is resolved through TonerList and stored with SetTonerSetting
					// under the Premium Plus Photo key.
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.TonerList);
					_printModes.SetTonerSetting (_printModesRead.PrintModesObj.HPPremiumPlusPhotoMediaType, setting);
					break;

				case UiExtendedPrintModeTypes.Transfer:
					setting = (sbyte) GetReverseMappedItem (value, _plsdmStringMap, _printModesRead.TransferList);
					_printModes.SetTransferSetting (_printModesRead.PrintModesObj.HPPremiumPlusPhotoMediaType, setting);
					break;
			}
		}

		/// <summary>
		/// Opaque film has no extended print-mode choices here. Every call throws
		/// NotSupportedException, whatever printModeType is. Other getters return null for an
		/// unhandled setting kind, so callers must catch this exception rather than test for null.
		/// </summary>
		public ArrayList GetOpaqueFilmMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			throw new System.NotSupportedException ("GetOpaqueFilmMediaTypeSettingsList Not supported on PLSDM");
		}

		/// <summary>
		/// Like the opaque film getter, this throws NotSupportedException on every call and never
		/// returns a list, not even null.
		/// </summary>
		public ArrayList GetHPSoftGloss120gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			throw new System.NotSupportedException ("GetHPSoftGloss120gMediaTypeSettingsList Not supported on PLSDM");
		}

		/// <summary>
		/// Returns the display texts of the allowed choices for one setting of IXVEVO Premium Plus
		/// Photo paper. They are built from the per-paper-type lists in _printModes.PrintModesObj
		/// through _plsdmStringMap. The result is null when printModeType is none of the five
		/// handled cases, so callers must check for null.
		/// </summary>
		public ArrayList GetHPPremiumPlusPhotoMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			// Each case reads one list from HPPremiumPlusPhotoMediaTypeList and maps it through
			// _plsdmStringMap. Every getter in this file passes the true argument the same way.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumPlusPhotoMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumPlusPhotoMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumPlusPhotoMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumPlusPhotoMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumPlusPhotoMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			// Reached only when printModeType matches none of the five cases. A new member added
			// to UiExtendedPrintModeTypes gives null here until a case is added for it.
			return null;
		}

		/// <summary>
		/// Lists the allowed choices for IXVEVO Premium Cover paper from
		/// HPPremiumCoverMediaTypeList. Returns null for an unhandled printModeType.
		/// </summary>
		public ArrayList GetHPPremiumCoverMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			// Reads the Premium Cover lists from _printModes, the object the Premium Cover setter
			// writes into. That setter, however, resolves text against the general lists in
			// _printModesRead.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumCoverMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumCoverMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumCoverMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumCoverMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPremiumCoverMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			// An unhandled setting kind falls through to null, as in every non-throwing list
			// getter here.
			return null;
		}

		/// <summary>
		/// Builds the Vellum choices from VellumMediaTypeList with the same five-way dispatch as
		/// the other getters. Any other printModeType returns null.
		/// </summary>
		public ArrayList GetVellumMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			// Each case hands one list of VellumMediaTypeList to GetMappedEnumerationList
			// unchanged, so the display order is whatever that helper gives for the stored list.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.VellumMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.VellumMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.VellumMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.VellumMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.VellumMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Glossy choices come from GlossMediaTypeList; the list name is not the one in the method
		/// name. Any printModeType outside the five cases returns null.
		/// </summary>
		public ArrayList GetGlossyMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.GlossMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.GlossMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.GlossMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.GlossMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.GlossMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Builds light glossy choices from LightGlossyMediaTypeList. The dispatch and the null
		/// result for unhandled kinds match the other getters.
		/// </summary>
		public ArrayList GetLightGlossyMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.LightGlossyMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.LightGlossyMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.LightGlossyMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.LightGlossyMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.LightGlossyMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Builds intermediate-paper choices from IntermediateMediaTypeList. Any other
		/// printModeType returns null.
		/// </summary>
		public ArrayList GetIntermediateMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.IntermediateMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.IntermediateMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.IntermediateMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.IntermediateMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.IntermediateMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Lists the allowed choices for IXVEVO matte photo paper from HPMattePhotoMediaTypeList.
		/// Returns null for an unhandled printModeType.
		/// </summary>
		public ArrayList GetHPMattePhotoMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			// Same five-way dispatch over HPMattePhotoMediaTypeList. Each return leaves the
			// method, so no case needs a break.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMattePhotoMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMattePhotoMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMattePhotoMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMattePhotoMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMattePhotoMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Builds plain-paper choices from PlainMediaTypeList. An unhandled printModeType returns
		/// null.
		/// </summary>
		public ArrayList GetPlainMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.PlainMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.PlainMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.PlainMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.PlainMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.PlainMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Builds card stock choices from CardStockMediaTypeList. An unhandled printModeType
		/// returns null.
		/// </summary>
		public ArrayList GetCardStockMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.CardStockMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.CardStockMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.CardStockMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.CardStockMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.CardStockMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Lists the allowed choices for IXVEVO matte 90g paper from HPMatte90gMediaTypeList.
		/// Returns null for an unhandled printModeType.
		/// </summary>
		public ArrayList GetHPMatte90gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			// The matte weight getters for 90g, 105g, 120g and 160g differ only in which list
			// object they read from PrintModesObj. A fix to one switch needs the same change in
			// the others to keep them alike.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte90gMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte90gMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte90gMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte90gMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte90gMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Lists the allowed choices for IXVEVO matte 105g paper from HPMatte105gMediaTypeList.
		/// Returns null for an unhandled printModeType.
		/// </summary>
		public ArrayList GetHPMatte105gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte105gMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte105gMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte105gMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte105gMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte105gMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Lists the allowed choices for IXVEVO matte 120g paper from HPMatte120gMediaTypeList.
		/// Returns null for an unhandled printModeType.
		/// </summary>
		public ArrayList GetHPMatte120gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			// Reads HPMatte120gMediaTypeList; the five case labels match the other matte getters.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte120gMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte120gMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte120gMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte120gMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte120gMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Lists the allowed choices for IXVEVO matte 160g paper from HPMatte160gMediaTypeList.
		/// Returns null for an unhandled printModeType.
		/// </summary>
		public ArrayList GetHPMatte160gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			// Reads HPMatte160gMediaTypeList, the heaviest of the matte lists that carry their own
			// weight name.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte160gMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte160gMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte160gMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte160gMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPMatte160gMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Despite the 200g in its name, this getter builds its choices from HPCoverMediaTypeList,
		/// not from a matte list. Any change to the cover lists in PrintModesObj also changes what
		/// it returns, and an unhandled printModeType gives null.
		/// </summary>
		public ArrayList GetHPMatte200gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					// Discharge choices come from HPCoverMediaTypeList.DischargeList. The other
					// four cases read the matching lists of the same object.
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPCoverMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPCoverMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPCoverMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPCoverMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPCoverMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Lists the allowed choices for IXVEVO glossy 130g paper from HPGlossy130gMediaTypeList.
		/// Returns null for an unhandled printModeType.
		/// </summary>
		public ArrayList GetHPGlossy130gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			// The glossy weight getters for 130g, 160g and tri-glossy 160g share this layout. Only
			// the list object they read from PrintModesObj differs.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy130gMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy130gMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy130gMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy130gMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy130gMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Lists the allowed choices for IXVEVO glossy 160g paper from HPGlossy160gMediaTypeList.
		/// Returns null for an unhandled printModeType.
		/// </summary>
		public ArrayList GetHPGlossy160gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy160gMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy160gMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy160gMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy160gMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossy160gMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Lists the allowed choices for IXVEVO tri-glossy 160g paper from
		/// HPTriGlossy160gMediaTypeList. Returns null for an unhandled printModeType.
		/// </summary>
		public ArrayList GetHPTriGlossy160gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			// Tri-glossy 160g has a list object of its own, HPTriGlossy160gMediaTypeList, separate
			// from the plain 160g glossy list read by the getter above.
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPTriGlossy160gMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPTriGlossy160gMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPTriGlossy160gMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPTriGlossy160gMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPTriGlossy160gMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Builds its choices from HPGlossyPhotoMediaTypeList; no list named for 220g is read here.
		/// Any printModeType outside the five cases returns null.
		/// </summary>
		public ArrayList GetHPGlossy220gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					// Discharge reads HPGlossyPhotoMediaTypeList.DischargeList. A change to the
					// glossy photo lists therefore shows up here too.
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossyPhotoMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossyPhotoMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossyPhotoMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossyPhotoMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPGlossyPhotoMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			return null;
		}

		/// <summary>
		/// Builds its choices from HPPhotoMediaTypeList rather than a list named for 220g. The
		/// dispatch and the null fallback match the other getters.
		/// </summary>
		public ArrayList GetHPPhoto220gMediaTypeSettingsList (UiElementMapper.UiExtendedPrintModeTypes printModeType)
		{
			switch (printModeType)
			{
				case UiExtendedPrintModeTypes.Discharge:
					// Each case takes one list of HPPhotoMediaTypeList and maps it through
					// _plsdmStringMap into display texts.
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPhotoMediaTypeList.DischargeList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.DuplexTransfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPhotoMediaTypeList.DuplexTransferList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Fusing:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPhotoMediaTypeList.FusingList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Toner:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPhotoMediaTypeList.TonerList, _plsdmStringMap, true);

				case UiExtendedPrintModeTypes.Transfer:
					return GetMappedEnumerationList (_printModes.PrintModesObj.HPPhotoMediaTypeList.TransferList, _plsdmStringMap, true);
			}

			// Reached only for a printModeType outside Discharge, DuplexTransfer, Fusing, Toner
			// and Transfer, so callers must handle null here as well.
			return null;
		}

		#endregion

	}
}
