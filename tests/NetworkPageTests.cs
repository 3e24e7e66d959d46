/*
 * Exercises the network pages, covering IPv4, IPv6, advanced, identification, summary and SNMP,
 * against the sample device. Most tests read a page, write through a settable mapper with
 * WriteSettings and HTTP_PUT, and then fetch a fresh read mapper to check what was stored. Other
 * tests pin down edge rules. A configuration method the device does not list leaves the stored
 * method unchanged. A name past the device's length limit throws OverflowException and keeps the
 * earlier value. Pages with no settable form throw InvalidOperationException when one is
 * requested.
 */
using System;
using System.Collections;
using System.IO;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;
using Xunit;

namespace PLSDM.Tests
{
    public class NetworkPageTests
    {
        [Fact]
        public void IPv4PageReadsAndWritesTheConfigMethod()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                IPv4ConfigurationPageElementMapper page = (IPv4ConfigurationPageElementMapper)manager.GetUiElementMapper("PlsdmIPv4ConfigurationPageUiElementMapper");
                Assert.Equal("NPI3C4D5E", page.HostName);
                Assert.Equal("192.168.1.25", page.ManualIPAddress);
                Assert.Equal("192.168.1.1", page.ManualDefaultGateway);
                // IPConfMethod and WINSServerConfigBy come back as enum values, while the
                // ...ConfigBy properties below are strings as the device reports them.
                Assert.Equal(UiElementMapper.UiIPConfigurationMethods.Automatic, page.IPConfMethod);
                Assert.Equal(UiElementMapper.UiIPConfigurationMethods.DHCP, page.WINSServerConfigBy);
                Assert.Equal("DHCP", page.IPConfigBy);
                Assert.Equal("BOOTP", page.NetIP_BOOTP);
                Assert.Equal("Default", page.HostNameConfigBy);
                Assert.Equal("DHCP/BOOTP", page.DomainNameConfigBy);
                // Despite the Enum in its name, this property yields a dotted string.
                Assert.Equal("255.255.255.0", page.ManualSubnetMaskEnum);

                // Only IPConfMethod is set on this mapper, so after the write the host name is
                // expected to be unchanged.
                IPv4ConfigurationPageElementMapper settable = (IPv4ConfigurationPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmIPv4ConfigurationPageUiElementMapper");
                settable.IPConfMethod = UiElementMapper.UiIPConfigurationMethods.Manual;
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (IPv4ConfigurationPageElementMapper)manager.GetUiElementMapper("PlsdmIPv4ConfigurationPageUiElementMapper");
                Assert.Equal(UiElementMapper.UiIPConfigurationMethods.Manual, page.IPConfMethod);
                Assert.Equal("NPI3C4D5E", page.HostName);
            }
        }

        [Fact]
        public void IPv4PageSendsNothingForAMethodTheDeviceDoesNotList()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                IPv4ConfigurationPageElementMapper settable = (IPv4ConfigurationPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmIPv4ConfigurationPageUiElementMapper");
                // BOOTP is not one of the methods the device offers. The write still completes
                // without throwing, but the read-back shows Automatic, the method from the sample
                // data, so nothing changed.
                settable.IPConfMethod = UiElementMapper.UiIPConfigurationMethods.BOOTP;
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                IPv4ConfigurationPageElementMapper page = (IPv4ConfigurationPageElementMapper)manager.GetUiElementMapper("PlsdmIPv4ConfigurationPageUiElementMapper");
                Assert.Equal(UiElementMapper.UiIPConfigurationMethods.Automatic, page.IPConfMethod);
            }
        }

        [Fact]
        public void IPv6PageReadsNamesAndAddresses()
        {
            using (SampleDevice device = new SampleDevice())
            {
                IPv6ConfigurationPageElementMapper page = (IPv6ConfigurationPageElementMapper)device.Open().GetUiElementMapper("PlsdmIPv6ConfigurationPageUiElementMapper");
                Assert.Equal("NPI3C4D5E", page.DefaultHostName);
                Assert.Equal("Default", page.DefaultHostNameConfigBy);
                Assert.Equal("example.com", page.DefaultDomainName);
                Assert.Equal("DHCPv6", page.DefaultDomainNameConfigBy);

                // Ipv6Settings holds one entry for each address, and the link-local address comes
                // first in the sample data.
                Ipv6Settings[] addresses = page.Ipv6Settings;
                Assert.Equal(2, addresses.Length);
                Assert.Equal("fe80::21b:78ff:fe3c:4d5e", addresses[0].IpAddress);
                Assert.Equal("Link-local", addresses[0].IpConfigMethod);
                Assert.Equal("Router", addresses[1].IpConfigMethod);
                Assert.Equal(64, addresses[1].IpAddressPrefixLength);
                // The preferred and valid lifetimes are compared as long values, with the valid
                // lifetime larger than the preferred one.
                Assert.Equal(604800L, addresses[1].IpAddressPreferredLifetime);
                Assert.Equal(2592000L, addresses[1].IpAddressValidLifetime);
            }
        }

        [Fact]
        public void AdvancedPageReadsWritesSpeedDuplexAndRestores()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                NetworkAdvancedPageElementMapper page = (NetworkAdvancedPageElementMapper)manager.GetUiElementMapper("PlsdmNetworkAdvancedPageUiElementMapper");
                Assert.Equal("100 Mbps", page.NetworkManualSpeed);
                Assert.Equal("Full duplex", page.NetworkManualDuplex);
                // On this page the negotiation setting is the raw string the device holds. The
                // summary page reports negotiation as a display word instead.
                Assert.Equal("0", page.SpeedDuplexNegotiation);
                // The current speed and duplex both appear in these choice lists, and the writes
                // below choose only from them.
                Assert.Equal(new[] { "10 Mbps", "100 Mbps" }, SampleDevice.DisplayStrings(page.NetworkManualSpeedList));
                Assert.Equal(new[] { "Full duplex", "Half duplex" }, SampleDevice.DisplayStrings(page.NetworkManualDuplexList));
                Assert.True(page.Printing9100Enabled);
                Assert.False(page.CIFSSupported);

                // Here the write goes through the read mapper itself, with no settable mapper, and
                // the re-read shows both values changed.
                page.SetSpeedDuplexNegotiationMode("10 Mbps", "Half duplex");
                page.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);
                page = (NetworkAdvancedPageElementMapper)manager.GetUiElementMapper("PlsdmNetworkAdvancedPageUiElementMapper");
                Assert.Equal("10 Mbps", page.NetworkManualSpeed);
                Assert.Equal("Half duplex", page.NetworkManualDuplex);

                // A settable mapper then sets the original 100 Mbps and full duplex again,
                // checking the second write path and returning the sample data to its starting
                // values.
                NetworkAdvancedPageElementMapper settable = (NetworkAdvancedPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmNetworkAdvancedPageUiElementMapper");
                settable.SetSpeedDuplexNegotiationMode("100 Mbps", "Full duplex");
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);
                page = (NetworkAdvancedPageElementMapper)manager.GetUiElementMapper("PlsdmNetworkAdvancedPageUiElementMapper");
                Assert.Equal("100 Mbps", page.NetworkManualSpeed);
                Assert.Equal("Full duplex", page.NetworkManualDuplex);

                ((NetworkAdvancedPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmNetworkAdvancedPageUiElementMapper")).RestoreNetworkSettings();
                // RestoreNetworkSettings is called with no WriteSettings afterwards. The test
                // expects the restore flag to be set to 1 in the advanced page's tree file.
                Assert.Contains("<RestoreNetworkSettingDefaults>1</RestoreNetworkSettingDefaults>", File.ReadAllText(device.TreeFile("/hp/device/net_advanced.xml")));
            }
        }

        [Fact]
        public void IdentificationPageReadsAndWritesNamesAndPriority()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                NetworkIdentificationPageElementMapper page = (NetworkIdentificationPageElementMapper)manager.GetUiElementMapper("PlsdmNetworkIdentificationPageUiElementMapper");
                Assert.Equal("NPI3C4D5E", page.HostName);
                Assert.Equal("example.com", page.DomainName);
                // Priority reads as DHCPv4 here and is switched to UserSpecified below, together
                // with the new host and domain names.
                Assert.Equal(UiElementMapper.UiHostNamePriority.DHCPv4, page.HostNamePriority);
                Assert.Equal("DHCP/BOOTP", page.DomainNameConfigBy);
                Assert.True(page.IPv6Enabled);

                NetworkIdentificationPageElementMapper settable = (NetworkIdentificationPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmNetworkIdentificationPageUiElementMapper");
                settable.HostName = "LobbyPrinter";
                settable.DomainName = "corp.example.com";
                settable.HostNamePriority = UiElementMapper.UiHostNamePriority.UserSpecified;
                // All three changes go out in a single WriteSettings call, and all three are
                // checked on the re-read.
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (NetworkIdentificationPageElementMapper)manager.GetUiElementMapper("PlsdmNetworkIdentificationPageUiElementMapper");
                Assert.Equal("LobbyPrinter", page.HostName);
                Assert.Equal("corp.example.com", page.DomainName);
                Assert.Equal(UiElementMapper.UiHostNamePriority.UserSpecified, page.HostNamePriority);
            }
        }

        [Fact]
        public void SummaryPageReadsTheSampleDevice()
        {
            using (SampleDevice device = new SampleDevice())
            {
                // The summary page is read-only, since its settable form throws in the last test.
                // It gathers IPv4, IPv6, speed and duplex, SNMP, packet-count and protocol values
                // into one mapper.
                NetworkSummaryPageElementMapper page = (NetworkSummaryPageElementMapper)device.Open().GetUiElementMapper("PlsdmNetworkSummaryPageUiElementMapper");
                Assert.Equal("Ready", page.Ipv4Status);
                Assert.Equal("192.168.1.25", page.Ipv4IPAddress);
                Assert.Equal("DHCP", page.Ipv4IPConfigBy);
                Assert.Equal("Ready", page.IPv6Status);
                Assert.Equal("2001:db8::21b:78ff:fe3c:4d5e", page.IPv6PreferredAddress);
                Assert.Equal(2, page.Ipv6Settings.Length);
                Assert.Equal("Automatic", page.SpeedDuplexNegotiation);
                Assert.Equal("Full duplex", page.NetworkDuplex);
                Assert.Equal("100 Mbps", page.NetworkSpeed);
                Assert.Equal("Read and write", page.SNMPStatus);
                // The summary shows the community names only as Specified or Not specified. The
                // SNMP page test below reads the actual get name and an empty set name.
                Assert.Equal("Specified", page.GetCommunityName);
                Assert.Equal("Not specified", page.SetCommunityName);
                // The packet count comes back as a string, not a number.
                Assert.Equal("1048576", page.TotalPacketsReceived);
                Assert.True(page.Printing9100Enabled);
                Assert.False(page.CIFSEnabled);
            }
        }

        [Fact]
        public void SnmpPageReadsAndWritesItsSettings()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                SNMPPageElementMapper page = (SNMPPageElementMapper)manager.GetUiElementMapper("PlsdmSNMPPageUiElementMapper");
                Assert.Equal(UiElementMapper.UiAccessOption.ReadWrite, page.SNMPAccessOption);
                Assert.Equal("public", page.SNMPGetCommunityName);
                // On a read mapper, an unset set-community name reads as an empty string. A
                // settable mapper with nothing set gives null instead, as the overflow test shows.
                Assert.Equal("", page.SNMPSetCommunityName);
                Assert.True(page.SNMPDefaultGetPublic);

                SNMPPageElementMapper settable = (SNMPPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmSNMPPageUiElementMapper");
                settable.SNMPAccessOption = UiElementMapper.UiAccessOption.ReadOnly;
                settable.SNMPGetCommunityName = "office";
                settable.SNMPSetCommunityName = "s3cret";
                // Access option and both community names are sent in one write, and the re-read
                // expects all three to be changed.
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (SNMPPageElementMapper)manager.GetUiElementMapper("PlsdmSNMPPageUiElementMapper");
                Assert.Equal(UiElementMapper.UiAccessOption.ReadOnly, page.SNMPAccessOption);
                Assert.Equal("office", page.SNMPGetCommunityName);
                Assert.Equal("s3cret", page.SNMPSetCommunityName);
            }
        }

        [Fact]
        public void NamesLongerThanTheDeviceLimitThrowAndAreNotSet()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                NetworkIdentificationPageElementMapper identification = (NetworkIdentificationPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmNetworkIdentificationPageUiElementMapper");
                // A host name of 32 characters is accepted, while 33 throws OverflowException. The
                // failed set leaves the earlier 32-character value in place.
                identification.HostName = new string('h', 32);
                Assert.Throws<OverflowException>(() => identification.HostName = new string('h', 33));
                Assert.Equal(new string('h', 32), identification.HostName);

                SNMPPageElementMapper snmp = (SNMPPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmSNMPPageUiElementMapper");
                // A 33-character get community name also throws. Nothing was set before it, so the
                // property stays null, which also shows that a fresh settable mapper starts with
                // null values.
                Assert.Throws<OverflowException>(() => snmp.SNMPGetCommunityName = new string('c', 33));
                Assert.Null(snmp.SNMPGetCommunityName);
            }
        }

        [Fact]
        public void SettableAdvancedPageListsTheChoicesAndReadOnlyPagesRefuseToBeSettable()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                NetworkAdvancedPageElementMapper settable = (NetworkAdvancedPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmNetworkAdvancedPageUiElementMapper");
                // Unlike the read-only pages, a settable advanced mapper still fills its speed
                // choices, so a caller can offer valid values before setting one.
                Assert.Equal(new[] { "10 Mbps", "100 Mbps" }, SampleDevice.DisplayStrings(settable.NetworkManualSpeedList));

                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmIPv6ConfigurationPageUiElementMapper"));
                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmNetworkSummaryPageUiElementMapper"));
            }
        }
    }
}
