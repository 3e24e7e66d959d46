/*
 * Declares the advanced network page. It covers link speed and duplex, automatic crossover, on/off
 * switches for IPv4, IPv6 and a set of discovery and printing services, DHCPv4 release and renew,
 * and a restore of network defaults. Nearly every setting comes as a pair: a read-only
 * ...Supported flag and the value it gates. Manual speed and duplex are read-only strings whose
 * choices come from their lists.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The advanced network settings page.
    /// </summary>
    public interface NetworkAdvancedPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        /// <summary>
        /// Sets speed and duplex together in one call, since NetworkManualSpeed and
        /// NetworkManualDuplex have no setters of their own.
        /// </summary>
        void SetSpeedDuplexNegotiationMode(string speed, string duplex);
        bool SpeedDuplexNegotiationSupported { get; }
        string SpeedDuplexNegotiation { get; set; }
        bool NetworkManualSpeedSupported { get; }
        string NetworkManualSpeed { get; }
        ArrayList NetworkManualSpeedList { get; }
        bool NetworkManualDuplexSupported { get; }
        string NetworkManualDuplex { get; }
        ArrayList NetworkManualDuplexList { get; }
        bool AutomaticCrossoverSupported { get; }
        bool AutomaticCrossoverEnabled { get; set; }
        bool IPv4Supported { get; }
        bool IPv4Enabled { get; set; }
        bool IPv6Supported { get; }
        bool IPv6Enabled { get; set; }
        bool ShowIPOnCPSupported { get; }
        bool ShowIPOnCPEnabled { get; set; }
        bool WSDiscoverySupported { get; }
        bool WSDiscoveryEnabled { get; set; }
        bool SLPConfigSupported { get; }
        bool SLPConfigEnabled { get; set; }
        bool BonjourSupported { get; }
        bool BonjourEnabled { get; set; }
        bool LPDPrintingSupported { get; }
        bool LPDPrintingEnabled { get; set; }
        bool CIFSSupported { get; }
        bool CIFSEnabled { get; set; }
        bool Printing9100Supported { get; }
        bool Printing9100Enabled { get; set; }
        bool DHCPv6Supported { get; }
        bool DHCPv6Enabled { get; set; }
        bool LLMNRSupported { get; }
        bool LLMNREnabled { get; set; }
        /// <summary>
        /// Exposed as a settable bool rather than as a method.
        /// </summary>
        bool ReleaseRenewDHCPv4AddressSupported { get; }
        bool ReleaseRenewDHCPv4Address { get; set; }
        bool RestoreNetworkSettingsSupported { get; }
        /// <summary>
        /// An action with no value; RestoreNetworkSettingsSupported gates it.
        /// </summary>
        void RestoreNetworkSettings();
    }
}
