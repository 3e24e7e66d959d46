using System;
using System.Collections;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Implements the UI element mapper for the extended print modes page
    /// </summary>
    public partial class PlsdmExtendedPrintModesPageUiElementMapper : PlsdmUiElementMapper, ExtendedPrintModesPageElementMapper
    {
        /// <summary>
        /// Gets or sets the print mode setting for transfer belt voltage.
        /// </summary>
        public String TransferBeltVoltageK
        {
            get 
            {
                // The stored sbyte is turned into its display string using the supported list for
                // black voltage and the shared string map.
                return GetMappedString(_printModes.TransferBeltVoltageK, _printModes.TransferBeltVoltageKList, _plsdmStringMap);
            }

            set
            {
                // The reverse lookup uses the list from _printModesRead, the object read from the
                // device, since the settable object may not carry the supported list.
                _printModes.TransferBeltVoltageK = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _printModesRead.TransferBeltVoltageKList);
            }
        }

        /// <summary>
        /// Gets the list of supported transfer belt cleaning print mode settings
        /// </summary>
        public ArrayList TransferBeltCleaningList
        {
            get 
            {
                // Passing true to GetMappedEnumerationList applies to every list getter on this
                // page; keep the flag the same across them so the lists match.
                return GetMappedEnumerationList(_printModes.TransferBeltCleaningList, _plsdmStringMap,true);
            }
        }

        /// <summary>
        /// Gets the list of supported transfer belt cleaning voltage print mode settings
        /// </summary>
        public ArrayList TransferBeltCleaningVoltageList
        {
            get 
            {
                return GetMappedEnumerationList(_printModes.TransferBeltCleaningVoltageList, _plsdmStringMap,true);
            }
        }

        /// <summary>
        /// Gets the list of supported transfer belt yellow voltage print mode settings
        /// </summary>
        public ArrayList TransferBeltVoltageYList
        {
            get 
            {
                return GetMappedEnumerationList(_printModes.TransferBeltVoltageYList, _plsdmStringMap,true);
            }
        }

        /// <summary>
        /// Gets the list of supported transfer belt magenta voltage print mode settings
        /// </summary>
        public ArrayList TransferBeltVoltageMList
        {
            get 
            {
                return GetMappedEnumerationList(_printModes.TransferBeltVoltageMList, _plsdmStringMap,true);
            }
        }

        /// <summary>
        /// Gets the list of supported transfer belt cyan voltage print mode settings
        /// </summary>
        public ArrayList TransferBeltVoltageCList
        {
            get 
            {
                return GetMappedEnumerationList(_printModes.TransferBeltVoltageCList, _plsdmStringMap,true);
            }
        }

        /// <summary>
        /// Gets the list of supported transfer belt black voltage print mode settings
        /// </summary>
        public ArrayList TransferBeltVoltageKList 
        {
            get 
            {
                return GetMappedEnumerationList(_printModes.TransferBeltVoltageKList, _plsdmStringMap,true);
            }
        }

        /// <summary>
        /// This and every other optimization flag below always return false, so the page never
        /// offers those modes for this device family.
        /// </summary>
        public bool ThinTransparencyOptimizationSupported
        {
            get
            {
                return false;
            }
        }

        public bool HumidGlossFilmOptimizationSupported
        {
            get
            {
                return false;
            }
        }

        public bool HumidTransparencyOptimizationSupported
        {
            get
            {
                return false;
            }
        }

        public bool EnvelopeWrinkleReductionSupported
        {
            get
            {
                return false;
            }
        }

        public bool BackgroundFineStreakReductionSupported
        {
            get
            {
                return false;
            }
        }

        public bool ColorRegistrationOptimizationSupported
        {
            get
            {
                return false;
            }
        }

        public bool Tray1ContaminationReductionSupported
        {
            get
            {
                return false;
            }
        }

        public bool GlossStabilityOptimizationSupported
        {
            get
            {
                return false;
            }
        }

        public bool LowLineVoltageOptimizationSupported
        {
            get
            {
                return false;
            }
        }

        public bool LowTemperatureEnvironmentOptimizationSupported
        {
            get
            {
                return false;
            }
        }

        public bool LightPaperWrapJamReductionSupported
        {
            get
            {
                return false;
            }
        }

        public bool GlossPaperOrTransparencyWrapJamReductionSupported
        {
            get
            {
                return false;
            }
        }

        public bool LowCoverageDrumCleaningOptimizationSupported
        {
            get
            {
                return false;
            }
        }

        public bool MonochromeBandingReductionSupported
        {
            get
            {
                return false;
            }
        }

        public bool TransferMottleReductionSupported
        {
            get
            {
                return false;
            }
        }

        public bool DuplexCondensationReductionSupported
        {
            get
            {
                return false;
            }
        }

        public bool HighCoverageContinousPrintOptimizationSupported
        {
            get
            {
                return false;
            }
        }
    }
}
