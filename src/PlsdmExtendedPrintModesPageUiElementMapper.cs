using System;
using System.Collections.Specialized;

using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
   /// <summary>
   /// <para>PlsdmExtendedPrintModesPageUiElementMapper is the Mapper for the extended print modes.</para>
   /// </summary>
   public partial class PlsdmExtendedPrintModesPageUiElementMapper : PlsdmUiElementMapper, ExtendedPrintModesPageElementMapper
   {
      /// <summary>
      /// In settable mode this holds a fresh settable object; otherwise it is the same tree object
      /// as _printModesRead. Every getter and setter in this class reads or writes this field.
      /// </summary>
      private hpPlsdmExtendedPrintModes _printModes;
      private hpPlsdmExtendedPrintModes _printModesRead;
      private NameValueCollection _plsdmStringMap;

      /// <summary>
      /// Constructor. 
      /// </summary>
      /// <param name="xmlObjManager">The XmlObjectManager to use when writing to the LEDM tree.</param>
      /// <param name="set">settable LEDM object for the Print modes</param>
      public PlsdmExtendedPrintModesPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
         : base(xmlObjManager)
      {
         // When set is true, edits go to a new settable object and the device tree object stays
         // untouched. When set is false, both fields point at the tree object, so setters change
         // the tree object directly.
         if(set)
         {
            _printModes = (hpPlsdmExtendedPrintModes)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmExtendedPrintModes));
            _printModesRead = (hpPlsdmExtendedPrintModes)xmlObjManager.GetTreeObject(typeof(hpPlsdmExtendedPrintModes));
         }
         else
         {
            _printModes = (hpPlsdmExtendedPrintModes)xmlObjManager.GetTreeObject(typeof(hpPlsdmExtendedPrintModes));
            _printModesRead = (hpPlsdmExtendedPrintModes)xmlObjManager.GetTreeObject(typeof(hpPlsdmExtendedPrintModes));
         }
         // The string map turns raw enum values from the LEDM object into display strings for
         // every Get...MediaTypeSetting method. It is loaded once per mapper instance.
         _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
      }

      /// <summary>
      /// Writes the settings to the LEDM device.
      /// </summary>
      /// <param name="setMethod">One value of Replace, Add, or Subtract, indicating how the settings should be written to the
      ///                         LEDM device.</param>
      public void WriteSettings(XmlObjectManager.SetType setMethod)
      {
         // Only _printModes is written. In settable mode this sends just what was set on the
         // settable object, and setMethod decides how the device merges it.
         ObjectManager.SetLedmObject(_printModes, setMethod);
      }

      /// <summary>
      /// Gets OpaqueFilm media type supported.
      /// </summary>
      public bool OpaqueFilmSupported
      {
         // This mode family never offers Opaque Film, so GetOpaqueFilmMediaTypeSetting throws
         // rather than returning a value. Keep the two in step.
         get { return false; }
      }

      /// <summary>
      /// Get HP SoftGloss 120g media type supported.
      /// </summary>
      public bool HPSoftGloss120gSupported
      {
         // Always false here, to match GetHPSoftGloss120gMediaTypeSetting, which throws
         // NotSupportedException.
         get { return false; }
      }

      /// <summary>
      /// Gets Light Glossy media type supported.
      /// </summary>
      public bool LightGlossyMediaTypeSupported
      {
         // A media type counts as supported only when the device object carries an entry for it; a
         // null entry means unsupported. The same rule holds for every media type flag below.
         get { return null != _printModes.PrintModesObj.LightGlossyMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Premium Cover media type is supported.
      /// </summary>
      public bool HPPremiumCoverMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPPremiumCoverMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Premium Plus Photo media type is supported.
      /// </summary>
      public bool HPPremiumPlusPhotoMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPPremiumPlusPhotoMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Gloss media type is supported.
      /// </summary>
      public bool GlossMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.GlossMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Vellum media type is supported.
      /// </summary>
      public bool VellumMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.VellumMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Tough media type is supported.
      /// </summary>
      public bool ToughMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.ToughMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Card Stock media type is supported.
      /// </summary>
      public bool CardStockMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.CardStockMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Extended Plain media type is supported.
      /// </summary>
      public bool ExtendedPlainMediaTypeSupported
      {
         // Extended Plain support comes from the PlainMediaType entry, the same entry
         // GetPlainMediaTypeSetting reads.
         get { return null != _printModes.PrintModesObj.PlainMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Matte 90g media type is supported.
      /// </summary>
      public bool HPMatte90gMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPMatte90gMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Matte 105g media type is supported.
      /// </summary>
      public bool HPMatte105gMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPMatte105gMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Matte 120g media type is supported.
      /// </summary>
      public bool HPMatte120gMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPMatte120gMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Matte 160g media type is supported.
      /// </summary>
      public bool HPMatte160gMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPMatte160gMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Cover media type is supported.
      /// </summary>
      public bool HPCoverMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPCoverMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HPMattePhoto media type is supported.
      /// </summary>
      public bool HPMattePhotoMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPMattePhotoMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Glossy 130g (Brochure) media type is supported.
      /// </summary>
      public bool HPGlossy130gMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPGlossy130gMediaType ? true : false; }
      }
      /// <summary>
      /// Gets whether HP Glossy 160g media type is supported.
      /// </summary>
      public bool HPGlossy160gMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPGlossy160gMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP TriGlossy 160g media type is supported.
      /// </summary>
      public bool HPTriGlossy160gMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPTriGlossy160gMediaType ? true : false; }
      }
      /// <summary>
      /// Gets whether HP Glossy Photo media type is supported.
      /// </summary>
      public bool HPGlossyPhotoMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPGlossyPhotoMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Photo media type is supported.
      /// </summary>
      public bool HPPhotoMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPPhotoMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether HP Photo Plus media type is supported.
      /// </summary>
      public bool HPPhotoPlusMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HPPhotoPlusMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Light media type is supported.
      /// </summary>
      public bool LightMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.LightMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Intermediate media type is supported.
      /// </summary>
      public bool IntermediateMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.IntermediateMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether MidWeight media type is supported.
      /// </summary>
      public bool MidWeightMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.MidWeightMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Heavy media type is supported.
      /// </summary>
      public bool HeavyMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HeavyMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Extra Heavy media type is supported.
      /// </summary>
      public bool ExtraHeavyMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.ExtraHeavyMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Heavy Gloss media type is supported.
      /// </summary>
      public bool HeavyGlossMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HeavyGlossMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether XtraHeavyGlossy media type is supported.
      /// </summary>
      public bool XtraHeavyGlossyMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.XtraHeavyGlossyMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Card Glossy media type is supported.
      /// </summary>
      public bool CardGlossyMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.CardGlossyMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Transparency media type is supported.
      /// </summary>
      public bool TransparencyMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.TransparencyMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Labels media type is supported.
      /// </summary>
      public bool LabelsMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.LabelsMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Letterhead media type is supported.
      /// </summary>
      public bool LetterheadMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.LetterheadMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Envelope media type is supported.
      /// </summary>
      public bool EnvelopeMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.EnvelopeMediaType ? true : false; }
      }       

      /// <summary>
      /// Gets whether Heavy Envelope media type is supported.
      /// </summary>
      public bool HeavyEnvelopeMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HeavyEnvelopeMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Preprinted media type is supported.
      /// </summary>
      public bool PreprintedMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.PreprintedMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Prepunched media type is supported.
      /// </summary>
      public bool PrepunchedMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.PrepunchedMediaType ? true : false; }
      }      

      /// <summary>
      /// Gets whether Colored media type is supported.
      /// </summary>
      public bool ColoredMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.ColoredMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Bond media type is supported.
      /// </summary>
      public bool BondMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.BondMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Recycled media type is supported.
      /// </summary>
      public bool RecycledMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.RecycledMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Rough media type is supported.
      /// </summary>
      public bool RoughMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.RoughMediaType ? true : false; }
      }     

      /// <summary>
      /// Gets whether Heavy Rough media type is supported.
      /// </summary>
      public bool HeavyRoughMediaTypeSupported
      {
         get { return null != _printModes.PrintModesObj.HeavyRoughMediaType ? true : false; }
      }

      /// <summary>
      /// Gets whether Background 1 Optimize is supported.
      /// </summary>
      public bool Background1OptimizeSupported
      {
         // Optimize-mode support comes from the XML serializer's Specified companion flag, not
         // from the mode's value. A mode can be off yet still supported.
         get { return _printModes.Background1OptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Background 1 Optimize mode.
      /// </summary>
      public bool Background1Optimize
      {
         get { return _printModes.Background1Optimize; }
         // The setter changes only the value; the matching Specified flag is left as it is. The
         // same holds for every optimize-mode setter below.
         set { _printModes.Background1Optimize = value; }
      }

      /// <summary>
      /// Gets whether CaCO3 Paper Optimize is supported.
      /// </summary>
      public bool CaCO3PaperOptimizeSupported
      {
         get { return _printModes.CaCO3PaperOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the CaCO3 Paper Optimize mode.
      /// </summary>
      public bool CaCO3PaperOptimize
      {
         get { return _printModes.CaCO3PaperOptimize; }
         set { _printModes.CaCO3PaperOptimize = value; }
      }

      /// <summary>
      /// Gets/sets the state of the Talc Paper Optimize mode.
      /// </summary>
      public bool TalcPaperOptimize
      {
         get { return _printModes.TalcPaperOptimize; }
         set { _printModes.TalcPaperOptimize = value; }
      }

      /// <summary>
      /// Gets whether Talc Paper Optimize is supported.
      /// </summary>
      public bool TalcPaperOptimizeSupported
      {
         get { return _printModes.TalcPaperOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Background 2 Optimize mode.
      /// </summary>
      public bool Background2Optimize
      {
         get { return _printModes.Background2Optimize; }
         set { _printModes.Background2Optimize = value; }
      }


      /// <summary>
      /// Gets whether Background 2 Optimize is supported.
      /// </summary>
      public bool Background2OptimizeSupported
      {
         get { return _printModes.Background2OptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Background Toner 2 mode.
      /// </summary>
      public bool BackgroundToner2
      {
         get { return _printModes.BackgroundToner2; }
         set { _printModes.BackgroundToner2 = value; }
      }

      /// <summary>
      /// Gets whether Background Toner 2 is supported.
      /// </summary>
      public bool BackgroundToner2Supported
      {
         get { return _printModes.BackgroundToner2Specified; }
      }

      /// <summary>
      /// Gets/sets the state of the Belt Contact Optimize mode.
      /// </summary>
      public bool BeltContactOptimize
      {
         get { return _printModes.BeltContactOptimize; }
         set { _printModes.BeltContactOptimize = value; }
      }

      /// <summary>
      /// Gets whether Belt Contact Optimize is supported.
      /// </summary>
      public bool BeltContactOptimizeSupported
      {
         get { return _printModes.BeltContactOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Drum Banding mode.
      /// </summary>
      public bool DrumBanding
      {
         get { return _printModes.DrumBanding; }
         set { _printModes.DrumBanding = value; }
      }

      /// <summary>
      /// Gets whether Drum Banding is supported.
      /// </summary>
      public bool DrumBandingSupported
      {
         get { return _printModes.DrumBandingSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Extra Cleaning mode.
      /// </summary>
      public bool ExtraCleaning
      {
         get { return _printModes.ExtraCleaning; }
         set { _printModes.ExtraCleaning = value; }
      }

      /// <summary>
      /// Gets whether Extra Cleaning is supported.
      /// </summary>
      public bool ExtraCleaningSupported
      {
         get { return _printModes.ExtraCleaningSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Extra Drum Cleaning mode.
      /// </summary>
      public bool ExtraDrumCleaning
      {
         get { return _printModes.ExtraDrumCleaning; }
         set { _printModes.ExtraDrumCleaning = value; }
      }

      /// <summary>
      /// Gets whether Extra Drum Cleaning is supported.
      /// </summary>
      public bool ExtraDrumCleaningSupported
      {
         get { return _printModes.ExtraDrumCleaningSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Fuser Temp Optimize mode.
      /// </summary>
      public bool FuserTempOptimize
      {
         get { return _printModes.FuserTempOptimize; }
         set { _printModes.FuserTempOptimize = value; }
      }

      /// <summary>
      /// Gets whether Fuser Temp Optimize is supported.
      /// </summary>
      public bool FuserTempOptimizeSupported
      {
         get { return _printModes.FuserTempOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Heavy Media Optimize mode.
      /// </summary>
      public bool HeavyMediaOptimize
      {
         get { return _printModes.HeavyMediaOptimize; }
         set { _printModes.HeavyMediaOptimize = value; }
      }

      /// <summary>
      /// Gets whether Heavy Media Optimize is supported.
      /// </summary>
      public bool HeavyMediaOptimizeSupported
      {
         get { return _printModes.HeavyMediaOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Jam Reduction Optimize mode.
      /// </summary>
      public bool JamReductionOptimize
      {
         get { return _printModes.JamReductionOptimize; }
         set { _printModes.JamReductionOptimize = value; }
      }

      /// <summary>
      /// Gets whether Jam Reduction Optimize is supported.
      /// </summary>
      public bool JamReductionOptimizeSupported
      {
         get { return _printModes.JamReductionOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Long Paper Optimize mode.
      /// </summary>
      public bool LongPaperOptimize
      {
         get { return _printModes.LongPaperOptimize; }
         set { _printModes.LongPaperOptimize = value; }
      }

      /// <summary>
      /// Gets whether Long Paper Optimize is supported.
      /// </summary>
      public bool LongPaperOptimizeSupported
      {
         get { return _printModes.LongPaperOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Mottle Prevention mode.
      /// </summary>
      public bool MottlePrevention
      {
         get { return _printModes.MottlePrevention; }
         set { _printModes.MottlePrevention = value; }
      }

      /// <summary>
      /// Gets whether Mottle Prevention is supported.
      /// </summary>
      public bool MottlePreventionSupported
      {
         get { return _printModes.MottlePreventionSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Pre Rotation Optimize mode.
      /// </summary>
      public bool PreRotationOptimize
      {
         get { return _printModes.PreRotationOptimize; }
         set { _printModes.PreRotationOptimize = value; }
      }

      /// <summary>
      /// Gets whether Pre Rotation Optimize is supported.
      /// </summary>
      public bool PreRotationOptimizeSupported
      {
         get { return _printModes.PreRotationOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Registration Optimize mode.
      /// </summary>
      public bool RegistrationOptimize
      {
         get { return _printModes.RegistrationOptimize; }
         set { _printModes.RegistrationOptimize = value; }
      }

      /// <summary>
      /// Gets whether Registration Optimize is supported.
      /// </summary>
      public bool RegistrationOptimizeSupported
      {
         get { return _printModes.RegistrationOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Re Transfer Optimize mode.
      /// </summary>
      public bool ReTransferOptimize
      {
         get { return _printModes.ReTransferOptimize; }
         set { _printModes.ReTransferOptimize = value; }
      }

      /// <summary>
      /// Gets whether Re Transfer Optimize is supported.
      /// </summary>
      public bool ReTransferOptimizeSupported
      {
         get { return _printModes.ReTransferOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Trailing Edge Full mode.
      /// </summary>
      public bool TrailingEdgeFull
      {
         get { return _printModes.TrailingEdgeFull; }
         set { _printModes.TrailingEdgeFull = value; }
      }

      /// <summary>
      /// Gets whether Trailing Edge Full is supported.
      /// </summary>
      public bool TrailingEdgeFullSupported
      {
         get { return _printModes.TrailingEdgeFullSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Trailing Edge Half mode.
      /// </summary>
      public bool TrailingEdgeHalf
      {
         get { return _printModes.TrailingEdgeHalf; }
         set { _printModes.TrailingEdgeHalf = value; }
      }

      /// <summary>
      /// Gets whether Trailing Edge Half is supported.
      /// </summary>
      public bool TrailingEdgeHalfSupported
      {
         get { return _printModes.TrailingEdgeHalfSpecified; }
      }

      /// <summary>
      /// Gets whether Transfer Belt Cleaning is supported.
      /// </summary>
      public bool TransferBeltCleaningSupported
      {
         // Transfer Belt Cleaning and the belt voltage entries expose only a support flag here,
         // with no getter or setter for their values.
         get { return _printModes.TransferBeltCleaningSpecified; }
      }

      /// <summary>
      /// Gets whether Transfer Belt Cleaning Voltage is supported.
      /// </summary>
      public bool TransferBeltCleaningVoltageSupported
      {
         get { return _printModes.TransferBeltCleaningVoltageSpecified; }
      }

      /// <summary>
      /// Gets whether Transfer Belt Voltage Cyan is supported.
      /// </summary>
      public bool TransferBeltVoltageCSupported
      {
         get { return _printModes.TransferBeltVoltageCSpecified; }
      }

      /// <summary>
      /// Gets whether Transfer Belt Voltage Black is supported.
      /// </summary>
      public bool TransferBeltVoltageKSupported
      {
         get { return _printModes.TransferBeltVoltageKSpecified; }
      }

      /// <summary>
      /// Gets whether Transfer Belt Voltage Magenta is supported.
      /// </summary>
      public bool TransferBeltVoltageMSupported
      {
         get { return _printModes.TransferBeltVoltageMSpecified; }
      }

      /// <summary>
      /// Gets whether Transfer Belt Voltage Yellow is supported.
      /// </summary>
      public bool TransferBeltVoltageYSupported
      {
         get { return _printModes.TransferBeltVoltageYSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Transparency Optimize mode.
      /// </summary>
      public bool TransparencyOptimize
      {
         get { return _printModes.TransparencyOptimize; }
         set { _printModes.TransparencyOptimize = value; }
      }

      /// <summary>
      /// Gets whether Transparency Optimize is supported.
      /// </summary>
      public bool TransparencyOptimizeSupported
      {
         get { return _printModes.TransparencyOptimizeSpecified; }
      }

      /// <summary>
      /// Gets/sets the state of the Tray 1 Optimize mode.
      /// </summary>
      public bool Tray1Optimize
      {
         get { return _printModes.Tray1Optimize; }
         set { _printModes.Tray1Optimize = value; }
      }

      /// <summary>
      /// Gets whether Tray 1 Optimize is supported.
      /// </summary>
      public bool Tray1OptimizeSupported
      {
         get { return _printModes.Tray1OptimizeSpecified; }
      }
      
      /// <summary>
      /// Gets whether the device supports the Discharge parameter.
      /// </summary>
      public bool DischargeSupported
      {
         // These parameter flags are read straight from the LEDM object, not from the Specified
         // pattern used for the optimize modes.
         get { return _printModes.DischargeSupported; }
      }

      /// <summary>
      /// Gets whether the device supports the Fusing parameter.
      /// </summary>
      public bool FusingSupported
      {
         get { return _printModes.FusingSupported; }
      }

      /// <summary>
      /// Gets whether the device supports the Toner parameter.
      /// </summary>
      public bool TonerSupported
      {
         get { return _printModes.TonerSupported; }
      }

      /// <summary>
      /// Gets whether the device supports the DuplexTransfer parameter.
      /// </summary>
      public bool DuplexTransferSupported
      {
         get { return _printModes.DuplexTransferSupported; }
      }

      /// <summary>
      /// Gets whether the device supports the Transfer parameter.
      /// </summary>
      public bool TransferSupported
      {
         get { return _printModes.TransferSupported; }
      }


      /// <summary>
      /// Gets the Opaque Film Media Type setting.
      /// </summary>
      public String GetOpaqueFilmMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {
         // Not supported on this device family, and OpaqueFilmSupported always returns false.
         // Callers should check support before asking for a setting.
         throw new NotSupportedException("GetOpaqueFilmMediaTypeSetting not supported on PLSDM");
      }
      
      /// <summary>
      /// Gets the HP Soft Gloss 120 Media Type setting.
      /// </summary>
      public String GetHPSoftGloss120gMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {
         // Throws for the same reason; HPSoftGloss120gSupported always returns false.
         throw new NotSupportedException("GetHPSoftGloss120gMediaTypeSetting not supported on PLSDM");
      }
     
      /// <summary>
      /// Gets the HP Premium Plus Photo Media Type setting.
      /// </summary>
      public String GetHPPremiumPlusPhotoMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {
         // Each case reads the per-media value for one parameter, boxes it as ValueType, and maps
         // it to display text through the matching list and the string map. The value and the list
         // must belong to the same parameter, Discharge with DischargeList, for example, or the
         // lookup uses the wrong choices.
         switch(printModeType)
         {
            case UiExtendedPrintModeTypes.Discharge:
               return GetMappedString((ValueType)_printModes.GetDischargeSetting(_printModes.PrintModesObj.HPPremiumPlusPhotoMediaType), 
                                      _printModes.DischargeList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.DuplexTransfer:                                       
               return GetMappedString((ValueType)_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPPremiumPlusPhotoMediaType), 
                                      _printModes.DuplexTransferList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Fusing:                                               
               return GetMappedString((ValueType)_printModes.GetFusingSetting(_printModes.PrintModesObj.HPPremiumPlusPhotoMediaType), 
                                      _printModes.FusingList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Toner:                                                
               return GetMappedString((ValueType)_printModes.GetTonerSetting(_printModes.PrintModesObj.HPPremiumPlusPhotoMediaType), 
                                      _printModes.TonerList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Transfer:                                             
               return GetMappedString((ValueType)_printModes.GetTransferSetting(_printModes.PrintModesObj.HPPremiumPlusPhotoMediaType), 
                                      _printModes.TransferList, _plsdmStringMap);
         }                                                                                    
         // Reached for any printModeType outside the five handled cases, so callers must allow a
         // null result.
         return null;            
      }
      
      /// <summary>
      /// Gets the HP Premium Cover Media Type setting.
      /// </summary>
      public String GetHPPremiumCoverMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {            
         // The same mapping as GetHPPremiumPlusPhotoMediaTypeSetting, applied to the
         // HPPremiumCoverMediaType entry. Check HPPremiumCoverMediaTypeSupported first, because
         // the entry is null when unsupported.
         switch(printModeType)
         {
            case UiExtendedPrintModeTypes.Discharge:                                            
               return GetMappedString((ValueType)_printModes.GetDischargeSetting(_printModes.PrintModesObj.HPPremiumCoverMediaType), 
                                      _printModes.DischargeList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.DuplexTransfer:                                       
               return GetMappedString((ValueType)_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPPremiumCoverMediaType), 
                                      _printModes.DuplexTransferList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Fusing:                                               
               return GetMappedString((ValueType)_printModes.GetFusingSetting(_printModes.PrintModesObj.HPPremiumCoverMediaType), 
                                      _printModes.FusingList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Toner:                                                
               return GetMappedString((ValueType)_printModes.GetTonerSetting(_printModes.PrintModesObj.HPPremiumCoverMediaType), 
                                      _printModes.TonerList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Transfer:                                             
               return GetMappedString((ValueType)_printModes.GetTransferSetting(_printModes.PrintModesObj.HPPremiumCoverMediaType), 
                                      _printModes.TransferList, _plsdmStringMap);
         }                                                                                      

         // Null for any parameter type not handled above.
         return null;            
      }
            
      /// <summary>
      /// Gets the Vellum Media Type setting.
      /// </summary>
      public String GetVellumMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {            
         // Reads the VellumMediaType entry, which is null when VellumMediaTypeSupported is false.
         switch(printModeType)
         {
            case UiExtendedPrintModeTypes.Discharge:                                            
               return GetMappedString((ValueType)_printModes.GetDischargeSetting(_printModes.PrintModesObj.VellumMediaType), 
                                      _printModes.DischargeList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.DuplexTransfer:                                       
               return GetMappedString((ValueType)_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.VellumMediaType), 
                                      _printModes.DuplexTransferList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Fusing:                                               
               return GetMappedString((ValueType)_printModes.GetFusingSetting(_printModes.PrintModesObj.VellumMediaType), 
                                      _printModes.FusingList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Toner:                                                
               return GetMappedString((ValueType)_printModes.GetTonerSetting(_printModes.PrintModesObj.VellumMediaType), 
                                      _printModes.TonerList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Transfer:                                             
               return GetMappedString((ValueType)_printModes.GetTransferSetting(_printModes.PrintModesObj.VellumMediaType), 
                                      _printModes.TransferList, _plsdmStringMap);
         }                                                                                    
         // Null for any parameter type not handled above.
         return null;            
      }

      /// <summary>
      /// Gets the Gloss Media Type setting.
      /// </summary>
      public String GetGlossyMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {            
         // The method is named Glossy, but it reads the GlossMediaType entry, the same one
         // GlossMediaTypeSupported checks.
         switch(printModeType)
         {
            case UiExtendedPrintModeTypes.Discharge:                                            
               return GetMappedString((ValueType)_printModes.GetDischargeSetting(_printModes.PrintModesObj.GlossMediaType), 
                                      _printModes.DischargeList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.DuplexTransfer:                                       
               return GetMappedString((ValueType)_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.GlossMediaType), 
                                      _printModes.DuplexTransferList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Fusing:                                               
               return GetMappedString((ValueType)_printModes.GetFusingSetting(_printModes.PrintModesObj.GlossMediaType), 
                                      _printModes.FusingList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Toner:                                                
               return GetMappedString((ValueType)_printModes.GetTonerSetting(_printModes.PrintModesObj.GlossMediaType), 
                                      _printModes.TonerList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Transfer:                                             
               return GetMappedString((ValueType)_printModes.GetTransferSetting(_printModes.PrintModesObj.GlossMediaType), 
                                      _printModes.TransferList, _plsdmStringMap);
         }                                                                                    
         // Null for any parameter type not handled above.
         return null;            
      }
     
      /// <summary>
      /// Gets the Light Glossy Media Type setting.
      /// </summary>
      public String GetLightGlossyMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {            
         // Reads the LightGlossyMediaType entry; check LightGlossyMediaTypeSupported first.
         switch(printModeType)
         {
            case UiExtendedPrintModeTypes.Discharge:                                            
               return GetMappedString((ValueType)_printModes.GetDischargeSetting(_printModes.PrintModesObj.LightGlossyMediaType), 
                                      _printModes.DischargeList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.DuplexTransfer:                                       
               return GetMappedString((ValueType)_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.LightGlossyMediaType), 
                                      _printModes.DuplexTransferList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Fusing:                                               
               return GetMappedString((ValueType)_printModes.GetFusingSetting(_printModes.PrintModesObj.LightGlossyMediaType), 
                                      _printModes.FusingList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Toner:                                                
               return GetMappedString((ValueType)_printModes.GetTonerSetting(_printModes.PrintModesObj.LightGlossyMediaType), 
                                      _printModes.TonerList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Transfer:                                             
               return GetMappedString((ValueType)_printModes.GetTransferSetting(_printModes.PrintModesObj.LightGlossyMediaType), 
                                      _printModes.TransferList, _plsdmStringMap);
         }                                                                                    
         // Null for any parameter type not handled above.
         return null;            
      }
        
      /// <summary>
      /// Gets the Intermediate Media Type setting.
      /// </summary>
      public String GetIntermediateMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {            
         // Reads the IntermediateMediaType entry; check IntermediateMediaTypeSupported first.
         switch(printModeType)
         {
            case UiExtendedPrintModeTypes.Discharge:                                            
               return GetMappedString((ValueType)_printModes.GetDischargeSetting(_printModes.PrintModesObj.IntermediateMediaType), 
                                      _printModes.DischargeList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.DuplexTransfer:                                       
               return GetMappedString((ValueType)_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.IntermediateMediaType), 
                                      _printModes.DuplexTransferList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Fusing:                                               
               return GetMappedString((ValueType)_printModes.GetFusingSetting(_printModes.PrintModesObj.IntermediateMediaType), 
                                      _printModes.FusingList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Toner:                                                
               return GetMappedString((ValueType)_printModes.GetTonerSetting(_printModes.PrintModesObj.IntermediateMediaType), 
                                      _printModes.TonerList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Transfer:                                             
               return GetMappedString((ValueType)_printModes.GetTransferSetting(_printModes.PrintModesObj.IntermediateMediaType), 
                                      _printModes.TransferList, _plsdmStringMap);
         }                                                                                    
         // Null for any parameter type not handled above.
         return null;            
      }

      /// <summary>
      /// Gets the HP Matte Photo Media Type setting.
      /// </summary>
      public String GetHPMattePhotoMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {            
         // Reads the HPMattePhotoMediaType entry; check HPMattePhotoMediaTypeSupported first.
         switch(printModeType)
         {
            case UiExtendedPrintModeTypes.Discharge:                                            
               return GetMappedString((ValueType)_printModes.GetDischargeSetting(_printModes.PrintModesObj.HPMattePhotoMediaType), 
                                      _printModes.DischargeList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.DuplexTransfer:                                       
               return GetMappedString((ValueType)_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.HPMattePhotoMediaType), 
                                      _printModes.DuplexTransferList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Fusing:                                               
               return GetMappedString((ValueType)_printModes.GetFusingSetting(_printModes.PrintModesObj.HPMattePhotoMediaType), 
                                      _printModes.FusingList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Toner:                                                
               return GetMappedString((ValueType)_printModes.GetTonerSetting(_printModes.PrintModesObj.HPMattePhotoMediaType), 
                                      _printModes.TonerList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Transfer:                                             
               return GetMappedString((ValueType)_printModes.GetTransferSetting(_printModes.PrintModesObj.HPMattePhotoMediaType), 
                                      _printModes.TransferList, _plsdmStringMap);
         }                                                                                    
         // Null for any parameter type not handled above.
         return null;            
      }

      /// <summary>
      /// Gets the Plain Media Type setting.
      /// </summary>
      public String GetPlainMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {            
         // Reads the PlainMediaType entry, which ExtendedPlainMediaTypeSupported reports on.
         switch(printModeType)
         {
            case UiExtendedPrintModeTypes.Discharge:                                            
               return GetMappedString((ValueType)_printModes.GetDischargeSetting(_printModes.PrintModesObj.PlainMediaType), 
                                      _printModes.DischargeList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.DuplexTransfer:                                       
               return GetMappedString((ValueType)_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.PlainMediaType), 
                                      _printModes.DuplexTransferList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Fusing:                                               
               return GetMappedString((ValueType)_printModes.GetFusingSetting(_printModes.PrintModesObj.PlainMediaType), 
                                      _printModes.FusingList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Toner:                                                
               return GetMappedString((ValueType)_printModes.GetTonerSetting(_printModes.PrintModesObj.PlainMediaType), 
                                      _printModes.TonerList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Transfer:                                             
               return GetMappedString((ValueType)_printModes.GetTransferSetting(_printModes.PrintModesObj.PlainMediaType), 
                                      _printModes.TransferList, _plsdmStringMap);
         }                                                                                    
         // Null for any parameter type not handled above.
         return null;            
      }

      /// <summary>
      /// Gets the Card Stock Media Type setting.
      /// </summary>
      public String GetCardStockMediaTypeSetting(UiExtendedPrintModeTypes printModeType)
      {            
         // Reads the CardStockMediaType entry; check CardStockMediaTypeSupported first.
         switch(printModeType)
         {
            case UiExtendedPrintModeTypes.Discharge:                                            
               return GetMappedString((ValueType)_printModes.GetDischargeSetting(_printModes.PrintModesObj.CardStockMediaType), 
                                      _printModes.DischargeList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.DuplexTransfer:                                       
               return GetMappedString((ValueType)_printModes.GetDuplexTransferSetting(_printModes.PrintModesObj.CardStockMediaType), 
                                      _printModes.DuplexTransferList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Fusing:                                               
               return GetMappedString((ValueType)_printModes.GetFusingSetting(_printModes.PrintModesObj.CardStockMediaType), 
                                      _printModes.FusingList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Toner:                                                
               return GetMappedString((ValueType)_printModes.GetTonerSetting(_printModes.PrintModesObj.CardStockMediaType), 
                                      _printModes.TonerList, _plsdmStringMap);
            case UiExtendedPrintModeTypes.Transfer:                                             
               return GetMappedString((ValueType)_printModes.GetTransferSetting(_printModes.PrintModesObj.CardStockMediaType), 
                                      _printModes.TransferList, _plsdmStringMap);
         }                                                                                    
         // Null for any parameter type not handled above.
         return null;            
      }


   }
}
