/*
 * Declares the whole extended print modes page as one flat interface. Its members come in groups:
 * read-only media-type Supported flags; bool tuning options, mostly paired with a Supported flag;
 * a string getter, a string setter and an ArrayList getter for each media type, all keyed by a
 * UiElementMapper.UiExtendedPrintModeTypes value; string transfer-belt settings with choice lists;
 * and more read-only flags. The example program shows the write path for another page: values are
 * assigned through setters on a settable mapper, then sent with WriteSettings.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The extended print modes page.
    /// </summary>
    public interface ExtendedPrintModesPageElementMapper
    {
        /// <summary>
        /// Returns nothing, so the outcome of a write has to be read elsewhere. The example program
        /// calls WriteSettings(XmlObjectManager.SetType.HTTP_PUT) on a mapper from
        /// GetNewSettableUiElementMapper and then prints the manager's CurrentResponseCode. The
        /// setters below are declared independently of this method, so the interface does not say
        /// whether each assignment reaches the device or only this call does.
        /// </summary>
        void WriteSettings(XmlObjectManager.SetType setMethod);
        /// <summary>
        /// Read-only bool flags named after media types. The interface links none of them to the
        /// media getters, setters or lists further down, and the names differ in places:
        /// ExtendedPlainMediaTypeSupported against GetPlainMediaTypeSetting,
        /// GlossMediaTypeSupported against GetGlossyMediaTypeSetting, ToughMediaTypeSupported
        /// against GetHPToughMediaTypeSetting.
        /// </summary>
        bool OpaqueFilmSupported { get; }
        bool HPSoftGloss120gSupported { get; }
        bool LightGlossyMediaTypeSupported { get; }
        bool HPPremiumCoverMediaTypeSupported { get; }
        bool HPPremiumPlusPhotoMediaTypeSupported { get; }
        bool GlossMediaTypeSupported { get; }
        bool VellumMediaTypeSupported { get; }
        bool ToughMediaTypeSupported { get; }
        bool CardStockMediaTypeSupported { get; }
        bool ExtendedPlainMediaTypeSupported { get; }
        /// <summary>
        /// The matte flags cover 90g, 105g, 120g and 160g. The getter, setter and list groups also
        /// have HPMatte200g members, and this block declares no flag for them.
        /// </summary>
        bool HPMatte90gMediaTypeSupported { get; }
        bool HPMatte105gMediaTypeSupported { get; }
        bool HPMatte120gMediaTypeSupported { get; }
        bool HPMatte160gMediaTypeSupported { get; }
        bool HPCoverMediaTypeSupported { get; }
        bool HPMattePhotoMediaTypeSupported { get; }
        bool HPGlossy130gMediaTypeSupported { get; }
        bool HPGlossy160gMediaTypeSupported { get; }
        bool HPTriGlossy160gMediaTypeSupported { get; }
        /// <summary>
        /// These three flags carry no weight in their names, while the getters below use
        /// HPGlossy220g, HPPhoto220g and HPPhotoPlus220g; the interface does not say which getter
        /// each flag covers.
        /// </summary>
        bool HPGlossyPhotoMediaTypeSupported { get; }
        bool HPPhotoMediaTypeSupported { get; }
        bool HPPhotoPlusMediaTypeSupported { get; }
        bool LightMediaTypeSupported { get; }
        bool IntermediateMediaTypeSupported { get; }
        bool MidWeightMediaTypeSupported { get; }
        bool HeavyMediaTypeSupported { get; }
        bool ExtraHeavyMediaTypeSupported { get; }
        bool HeavyGlossMediaTypeSupported { get; }
        bool XtraHeavyGlossyMediaTypeSupported { get; }
        bool CardGlossyMediaTypeSupported { get; }
        /// <summary>
        /// From Transparency through HeavyRough, each flag name matches a media getter, setter and
        /// list name below word for word, so these can be paired by name.
        /// </summary>
        bool TransparencyMediaTypeSupported { get; }
        bool LabelsMediaTypeSupported { get; }
        bool LetterheadMediaTypeSupported { get; }
        bool EnvelopeMediaTypeSupported { get; }
        bool HeavyEnvelopeMediaTypeSupported { get; }
        bool PreprintedMediaTypeSupported { get; }
        bool PrepunchedMediaTypeSupported { get; }
        bool ColoredMediaTypeSupported { get; }
        bool BondMediaTypeSupported { get; }
        bool RecycledMediaTypeSupported { get; }
        bool RoughMediaTypeSupported { get; }
        bool HeavyRoughMediaTypeSupported { get; }
        /// <summary>
        /// Tuning options begin here. Each is a read/write bool with a read-only Supported partner,
        /// declared flag first for the first two and setting first from TalcPaperOptimize on. The
        /// interface places each pair together but enforces nothing between them, so any handling
        /// of an assignment to an unsupported option belongs to the implementing class.
        /// </summary>
        bool Background1OptimizeSupported { get; }
        bool Background1Optimize { get; set; }
        bool CaCO3PaperOptimizeSupported { get; }
        bool CaCO3PaperOptimize { get; set; }
        bool TalcPaperOptimize { get; set; }
        bool TalcPaperOptimizeSupported { get; }
        bool Background2Optimize { get; set; }
        bool Background2OptimizeSupported { get; }
        /// <summary>
        /// BackgroundToner2 and BackgroundToner2Supported are separate members from BackgroundToner
        /// and BackgroundTonerSupported, which are declared near the end; nothing here links the
        /// two pairs.
        /// </summary>
        bool BackgroundToner2 { get; set; }
        bool BackgroundToner2Supported { get; }
        bool BeltContactOptimize { get; set; }
        bool BeltContactOptimizeSupported { get; }
        /// <summary>
        /// DrumBanding here and ExtraDrumCleaning below each have a look-alike near the end,
        /// DrumBandingEnabled and ExtraDrumCleaningEnabled. Those are separate bool properties, and
        /// only the members in this block have a Supported partner.
        /// </summary>
        bool DrumBanding { get; set; }
        bool DrumBandingSupported { get; }
        bool ExtraCleaning { get; set; }
        bool ExtraCleaningSupported { get; }
        bool ExtraDrumCleaning { get; set; }
        bool ExtraDrumCleaningSupported { get; }
        bool FuserTempOptimize { get; set; }
        bool FuserTempOptimizeSupported { get; }
        bool HeavyMediaOptimize { get; set; }
        bool HeavyMediaOptimizeSupported { get; }
        bool JamReductionOptimize { get; set; }
        bool JamReductionOptimizeSupported { get; }
        bool LongPaperOptimize { get; set; }
        bool LongPaperOptimizeSupported { get; }
        bool MottlePrevention { get; set; }
        bool MottlePreventionSupported { get; }
        bool PreRotationOptimize { get; set; }
        bool PreRotationOptimizeSupported { get; }
        bool RegistrationOptimize { get; set; }
        bool RegistrationOptimizeSupported { get; }
        bool ReTransferOptimize { get; set; }
        bool ReTransferOptimizeSupported { get; }
        /// <summary>
        /// TrailingEdgeFull and TrailingEdgeHalf are two independent bools; whether both may be
        /// true together is not expressed in the interface.
        /// </summary>
        bool TrailingEdgeFull { get; set; }
        bool TrailingEdgeFullSupported { get; }
        bool TrailingEdgeHalf { get; set; }
        bool TrailingEdgeHalfSupported { get; }
        /// <summary>
        /// These six flags have no bool setting. Their names match the six string properties
        /// TransferBeltCleaning, TransferBeltCleaningVoltage and TransferBeltVoltageY, M, C and K
        /// near the end, each of which has its own choices list.
        /// </summary>
        bool TransferBeltCleaningSupported { get; }
        bool TransferBeltCleaningVoltageSupported { get; }
        bool TransferBeltVoltageCSupported { get; }
        bool TransferBeltVoltageKSupported { get; }
        bool TransferBeltVoltageMSupported { get; }
        bool TransferBeltVoltageYSupported { get; }
        /// <summary>
        /// TransparencyOptimize and its flag stand apart from TransparencyMediaTypeSupported and
        /// the Transparency media methods; the interface links none of them.
        /// </summary>
        bool TransparencyOptimize { get; set; }
        bool TransparencyOptimizeSupported { get; }
        bool Tray1Optimize { get; set; }
        bool Tray1OptimizeSupported { get; }
        /// <summary>
        /// Five read-only flags with no matching setting anywhere in this interface, so a caller
        /// can only read them.
        /// </summary>
        bool DischargeSupported { get; }
        bool FusingSupported { get; }
        bool TonerSupported { get; }
        bool DuplexTransferSupported { get; }
        bool TransferSupported { get; }
        /// <summary>
        /// Each getter takes a UiExtendedPrintModeTypes value, whose members are defined on
        /// UiElementMapper, and returns one media type's setting for that mode as a string. Every
        /// media type in this group also has a setter and a SettingsList method further down, so
        /// adding a media type means adding all three to keep the groups in step.
        /// </summary>
        string GetOpaqueFilmMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPSoftGloss120gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPPremiumPlusPhotoMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPPremiumCoverMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetVellumMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetGlossyMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetLightGlossyMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetIntermediateMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPMattePhotoMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetPlainMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetCardStockMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPMatte90gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPMatte105gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPMatte120gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPMatte160gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPMatte200gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPGlossy130gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPGlossy160gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPTriGlossy160gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPGlossy220gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPPhoto220gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHPPhotoPlus220gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetLight60_74gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetMidWeight96_110gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHeavy111_130gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetExtraHeavy131_175gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHeavyGlossy111_130gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetXHvyGlossy131_175gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetCardGlossy176_220gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetTransparencyMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetLabelsMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetLetterheadMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetEnvelopeMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHeavyEnvelopeMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetPreprintedMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetPrepunchedMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetColoredMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetBondMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetRecycledMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetRoughMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        string GetHeavyRoughMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        /// <summary>
        /// The HP Tough getter and setter use the stem HPTough, but the list method for it is
        /// GetHPToughPaperMediaTypeSettingsList; search for both forms when renaming or adding
        /// members for this media type.
        /// </summary>
        string GetHPToughMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        /// <summary>
        /// Setters take the same print-mode selector plus the new value as a string, and return
        /// nothing. They are declared in a different order from the getters, though each getter has
        /// a setter with the same stem, HPTough included. The signature places no limit on the
        /// string; the matching SettingsList method returns an ArrayList for the same media type
        /// and mode.
        /// </summary>
        void SetPlainMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPMatte90gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPMatte105gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPMatte120gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPMatte160gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPMatte200gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPMattePhotoMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPGlossy130gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPGlossy160gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPTriGlossy160gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPGlossy220gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPPhoto220gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPPhotoPlus220gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetLight60_74gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetIntermediateMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetMidWeight96_110gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHeavy111_130gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetExtraHeavy131_175gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetCardStockMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetLightGlossyMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetGlossyMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHeavyGlossy111_130gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetXHvyGlossy131_175gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetCardGlossy176_220gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetTransparencyMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetLabelsMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetLetterheadMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetEnvelopeMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHeavyEnvelopeMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetPreprintedMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetPrepunchedMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetColoredMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetBondMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetRecycledMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetRoughMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHeavyRoughMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPSoftGloss120gMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetOpaqueFilmMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetVellumMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPToughMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPPremiumCoverMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        void SetHPPremiumPlusPhotoMediaTypeSetting(UiElementMapper.UiExtendedPrintModeTypes printModeType, string value);
        /// <summary>
        /// Each list method takes the print-mode selector and returns an untyped ArrayList, so
        /// callers cast every element themselves, because these signatures do not fix the element
        /// type. This group follows the getter group's order member for member, which helps when
        /// comparing the two.
        /// </summary>
        ArrayList GetOpaqueFilmMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPSoftGloss120gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPPremiumPlusPhotoMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPPremiumCoverMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetVellumMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetGlossyMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetLightGlossyMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetIntermediateMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPMattePhotoMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetPlainMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetCardStockMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPMatte90gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPMatte105gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPMatte120gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPMatte160gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPMatte200gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPGlossy130gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPGlossy160gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPTriGlossy160gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPGlossy220gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPPhoto220gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPPhotoPlus220gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetLight60_74gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetMidWeight96_110gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHeavy111_130gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetExtraHeavy131_175gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHeavyGlossy111_130gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetXHvyGlossy131_175gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetCardGlossy176_220gMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetTransparencyMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetLabelsMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetLetterheadMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetEnvelopeMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHeavyEnvelopeMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetPreprintedMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetPrepunchedMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetColoredMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetBondMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetRecycledMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetRoughMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHeavyRoughMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        ArrayList GetHPToughPaperMediaTypeSettingsList(UiElementMapper.UiExtendedPrintModeTypes printModeType);
        /// <summary>
        /// Takes no arguments and returns nothing. The interface does not say whether it acts on
        /// the device at once or only changes values that a later WriteSettings sends.
        /// </summary>
        void RestoreExtendedPrintModes();
        /// <summary>
        /// BackgroundToner, with its flag BackgroundTonerSupported, is the only settable bool
        /// outside the tuning block that has a Supported partner.
        /// </summary>
        bool BackgroundTonerSupported { get; }
        bool BackgroundToner { get; set; }
        /// <summary>
        /// These two have no Supported partner of their own; the DrumBanding and ExtraDrumCleaning
        /// pairs in the tuning block are separate members.
        /// </summary>
        bool ExtraDrumCleaningEnabled { get; set; }
        bool DrumBandingEnabled { get; set; }
        /// <summary>
        /// Transfer-belt settings are strings rather than bools. The six properties line up by name
        /// with the six get-only lists declared just after and with the six Supported flags in the
        /// tuning block. Nothing in the signatures limits an assigned string to an entry of its
        /// list.
        /// </summary>
        string TransferBeltCleaning { get; set; }
        string TransferBeltCleaningVoltage { get; set; }
        string TransferBeltVoltageY { get; set; }
        string TransferBeltVoltageM { get; set; }
        string TransferBeltVoltageC { get; set; }
        string TransferBeltVoltageK { get; set; }
        /// <summary>
        /// Get-only untyped ArrayLists, one for each transfer-belt string property above; the
        /// signature does not fix the element type, so callers cast entries themselves.
        /// </summary>
        ArrayList TransferBeltCleaningList { get; }
        ArrayList TransferBeltCleaningVoltageList { get; }
        ArrayList TransferBeltVoltageYList { get; }
        ArrayList TransferBeltVoltageMList { get; }
        ArrayList TransferBeltVoltageCList { get; }
        ArrayList TransferBeltVoltageKList { get; }
        /// <summary>
        /// The remaining flags are read-only and have no matching setter anywhere in this
        /// interface. Through this type a caller can learn whether each optimization is reported as
        /// supported, but cannot change it.
        /// </summary>
        bool ThinTransparencyOptimizationSupported { get; }
        bool HumidGlossFilmOptimizationSupported { get; }
        bool HumidTransparencyOptimizationSupported { get; }
        bool EnvelopeWrinkleReductionSupported { get; }
        bool BackgroundFineStreakReductionSupported { get; }
        bool ColorRegistrationOptimizationSupported { get; }
        bool Tray1ContaminationReductionSupported { get; }
        bool GlossStabilityOptimizationSupported { get; }
        bool LowLineVoltageOptimizationSupported { get; }
        bool LowTemperatureEnvironmentOptimizationSupported { get; }
        bool LightPaperWrapJamReductionSupported { get; }
        bool GlossPaperOrTransparencyWrapJamReductionSupported { get; }
        bool LowCoverageDrumCleaningOptimizationSupported { get; }
        bool MonochromeBandingReductionSupported { get; }
        bool TransferMottleReductionSupported { get; }
        bool DuplexCondensationReductionSupported { get; }
        bool HighCoverageContinousPrintOptimizationSupported { get; }
    }
}
