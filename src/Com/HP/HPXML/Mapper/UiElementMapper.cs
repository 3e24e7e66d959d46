using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Base class of the mappers that turn a device's trees into the values of one settings page.
    /// </summary>
    public abstract class UiElementMapper
    {
        /// <summary>
        /// Categories of the device's status messages.
        /// </summary>
        public enum UiStatusCategory
        {
            None,
            InputNormal,
            PowersaveMode,
            Cancel,
            InputJam,
            OutputJam,
            CoverOpen,
            CartridgeMissing,
            PaperOut,
            ManualFeed,
            JobCanceledInsufficientMemory,
            PrinterBusy,
            ServiceErrorNumericRestartDevice,
            ScanRequestRejectedUnknownFailure,
            InternalError,
            ScanRequestRejectedAdfNotLoaded,
            OutputNormal,
            DemoMessage,
            MakingCopiesNUp,
            MakingCopiesFitToPage,
            CopyInProgress,
            ScanRequestRejectedButtonPress,
            ScanRequestRejectedScannerLocked,
            ScanJobStarted,
            ScanRequestRejectedMissingPC,
            ScanRequestRejectedNetworkAlert,
            FaxStatusDeviceMemoryFull,
            FaxStatusDialPhoneNumberOutbound,
            FaxStatusNoFaxWebJetDialTone,
            FaxStatusNoAnswerAVA,
            FaxStatusRedialPending,
            FaxStatusConnectingOutbound,
            FaxStatusTransmitting,
            FaxStatusTransmittedPagesCounter,
            FaxStatusPrinterBusyingWantsToTransmitNotify,
            FaxStatusUnknownSenderStatus,
            FaxStatusReceivedPagesCounter,
            PrinterIsCleaning,
            ManualDuplex,
            InputTrayMismatch,
            OutputBinFull,
            LoadOtherPrinterDriverIncorrectMedia,
            ReplaceSupply,
            NonHPSuppliesInstalled,
            ReinstallInkCartridge,
            CartridgeProtection,
            InstallationProblem,
            RecycledBlackSupply,
            UVSensorCalibration,
            RotatingPickupRollerNoPaper,
            SupplyOut,
            SupplyMemoryLock,
            IncompatibleUSBCartridge,
            PhotoPrintJobStarted,
            PhotoNoMemoryCardFound,
            PhotoPrintJobStartFailedNoPhotosFound,
            PhotoProofSheetRotated180DegWarning,
            PhotoProofSheetNotDetected,
            PhotoMemoryCardUnreadable,
            PhotoMemoryCardsDisabled
        }

        /// <summary>
        /// Labels of the device's consumables.
        /// </summary>
        public enum UiConsumableLabelCodes
        {
        }

        /// <summary>
        /// The two e-mail addresses that alerts are sent to.
        /// </summary>
        public enum UiEmailAddressIds
        {
            ADDRESSONE,
            ADDRESSTWO
        }

        /// <summary>
        /// The alerts the device can send by e-mail.
        /// </summary>
        public enum UiEmailAlertList
        {
            PRINTINSUFMEM,
            PRINTENGMISPICK,
            PRINTENGJAM,
            PRINTENGDOOROPEN,
            PRINTENGPAPEROUT,
            PRINTENGMANUALFEED,
            PRINTENGUNEXPECTEDSIZE,
            PRINTENGCARTRIDGELOW,
            PRINTENGIMAGEDRUMLOW,
            PRINTENGCARTRIDGEREPLACEIMAGEDRUM,
            PRINTENGREPLACECARTRIDGE,
            NONHPSUPPLY,
            UNAUTHORIZEDSUPPLY
        }

        /// <summary>
        /// Severities of the device's alerts.
        /// </summary>
        public enum UiAlertSeverity
        {
            WARNING,
            CRITICAL,
            UNPROCESSED
        }

        /// <summary>
        /// The settings an extended print mode holds for each media type.
        /// </summary>
        public enum UiExtendedPrintModeTypes
        {
            Discharge,
            DuplexTransfer,
            Fusing,
            Toner,
            Transfer
        }

        /// <summary>
        /// How the device's IPv4 settings are configured, and by what.
        /// </summary>
        public enum UiIPConfigurationMethods
        {
            Automatic,
            Manual,
            BOOTP,
            DHCP,
            AutoIP
        }

        /// <summary>
        /// The access a network service such as SNMP grants.
        /// </summary>
        public enum UiAccessOption
        {
            ReadWrite,
            ReadOnly,
            NoAccess
        }

        /// <summary>
        /// The source whose host name the device prefers.
        /// </summary>
        public enum UiHostNamePriority
        {
            UserSpecified,
            DHCPv4,
            DHCPv6
        }

        /// <summary>
        /// Contrast settings of copies and faxes.
        /// </summary>
        public enum UiContrast
        {
            Lightest,
            Lighter,
            Normal,
            Darker,
            Darkest
        }

        private XmlObjectManager _objectManager;

        protected UiElementMapper(XmlObjectManager xmlObjManager)
        {
            this._objectManager = xmlObjManager;
        }

        /// <summary>
        /// The session the mapper reads its trees from and writes them to.
        /// </summary>
        protected XmlObjectManager ObjectManager
        {
            get { return this._objectManager; }
        }

        /// <summary>
        /// Loads a string map: a .properties resource of key=value lines; lines starting with # are comments.
        /// </summary>
        /// <param name="assemblyName">assembly that embeds the resource</param>
        /// <param name="resourceName">full resource name</param>
        protected NameValueCollection LoadStringMap(string assemblyName, string resourceName)
        {
            NameValueCollection map = new NameValueCollection();
            using (StreamReader reader = new StreamReader(Assembly.Load(assemblyName).GetManifestResourceStream(resourceName)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int separator = line.IndexOf('=');
                    if (!line.TrimStart().StartsWith("#") && separator > 0)
                    {
                        map[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                    }
                }
            }
            return map;
        }

        /// <returns>the member of enumType named name</returns>
        protected object GetEnumeration(string name, Type enumType)
        {
            return Enum.Parse(enumType, name);
        }

        /// <returns>the map's text for key; key itself when the map has none</returns>
        protected static string GetMappedString(string key, NameValueCollection stringMap)
        {
            string value = stringMap[key];
            return value != null ? value : key;
        }

        /// <summary>
        /// Finds the neutral name that map shows as selectedItem.
        /// </summary>
        /// <returns>the key whose value is selectedItem; selectedItem itself when none is</returns>
        protected string GetReverseMappedString(string selectedItem, NameValueCollection map)
        {
            foreach (string key in map.AllKeys)
            {
                if (String.Equals(map[key], selectedItem))
                {
                    return key;
                }
            }
            return selectedItem;
        }

        /// <summary>
        /// Replaces the array by one of arrayType a slot longer, the entries kept; a null array
        /// becomes a one-slot array.
        /// </summary>
        protected void GrowArrayByOne(ref Array arrayToGrow, Type arrayType)
        {
            Array grown = Array.CreateInstance(arrayType, arrayToGrow == null ? 1 : arrayToGrow.Length + 1);
            if (arrayToGrow != null)
            {
                Array.Copy(arrayToGrow, grown, arrayToGrow.Length);
            }
            arrayToGrow = grown;
        }

        /// <summary>
        /// Puts the item into the array's last slot (the one GrowArrayByOne added).
        /// </summary>
        protected void AddEntryToEndOfArray(ref Array arrayToAdd, object itemToAdd)
        {
            arrayToAdd.SetValue(itemToAdd, arrayToAdd.Length - 1);
        }
    }
}
