using Com.HP.HPXML.PLSXML.StaticTree;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's static tree (/hp/device/static.xml): what it supports and has enabled.
    /// </summary>
    public class hpPlsdmStaticTree : PlsDataModel
    {
        public static readonly string TopLevelTag = "hpPlsdmStaticTree";

        public hpPlsdmStaticTree() { }

        public hpPlsdmStaticTree(byte[] data) : base(data) { }

        public Phx RawStaticTreeObject { get { return new Phx(this.ExtractXmlData()); } }

        public bool FaxFunctionalityEnabled { get { return this.GetBoolean("FaxFunctionalityEnabled"); } }
        public bool FaxFunctionalitySupported { get { return this.GetBoolean("FaxFunctionalitySupported"); } }
        public bool ReceiveFaxToPCFunctionalityEnabled { get { return this.GetBoolean("ReceiveFaxToPCFunctionalityEnabled"); } }
        public bool ReceiveFaxToPCFunctionalitySupported { get { return this.GetBoolean("ReceiveFaxToPCFunctionalitySupported"); } }
        public bool ScanFunctionalityEnabled { get { return this.GetBoolean("ScanFunctionalityEnabled"); } }
        public bool ScanFunctionalitySupported { get { return this.GetBoolean("ScanFunctionalitySupported"); } }
        public bool ColorFunctionalityEnabled { get { return this.GetBoolean("ColorFunctionalityEnabled"); } }
        public bool ColorFunctionalitySupported { get { return this.GetBoolean("ColorFunctionalitySupported"); } }
        public bool NetworkFunctionalityEnabled { get { return this.GetBoolean("NetworkFunctionalityEnabled"); } }
        public bool NetworkFunctionalitySupported { get { return this.GetBoolean("NetworkFunctionalitySupported"); } }
        public bool PhotoCardFunctionalityEnabled { get { return this.GetBoolean("PhotoCardFunctionalityEnabled"); } }
        public bool PhotoCardFunctionalitySupported { get { return this.GetBoolean("PhotoCardFunctionalitySupported"); } }
        public bool PictBridgeFunctionalityEnabled { get { return this.GetBoolean("PictBridgeFunctionalityEnabled"); } }
        public bool PictBridgeFunctionalitySupported { get { return this.GetBoolean("PictBridgeFunctionalitySupported"); } }
        public bool DuplexFunctionalityEnabled { get { return this.GetBoolean("DuplexFunctionalityEnabled"); } }
        public bool DuplexFunctionalitySupported { get { return this.GetBoolean("DuplexFunctionalitySupported"); } }
        public sbyte NetIP_BOOTP { get { return this.GetValue<sbyte>("NetIP_BOOTP"); } }
        public sbyte NetIP_DHCP { get { return this.GetValue<sbyte>("NetIP_DHCP"); } }
        public System.Collections.Hashtable NetworkIPConfigBySupport { get { return this.GetTable<sbyte>("NetworkIPConfigBySupport"); } }
        public System.Collections.Hashtable DomainNameConfigBySupport { get { return this.GetTable<sbyte>("DomainNameConfigBySupport"); } }
        public System.Collections.Hashtable SubnetMaskTypeSupport { get { return this.GetTable<sbyte>("SubnetMaskTypeSupport"); } }
        public System.Collections.Hashtable NetworkConfMethodSupport { get { return this.GetTable<sbyte>("NetworkConfMethodSupport"); } }
        public System.Collections.Hashtable Ipv6AddressConfigBySupport { get { return this.GetTable<sbyte>("Ipv6AddressConfigBySupport"); } }
        public System.Collections.Hashtable NetworkManualSpeedSupport { get { return this.GetTable<int>("NetworkManualSpeedSupport"); } }
        public System.Collections.Hashtable NetworkManualDuplexSupport { get { return this.GetTable<sbyte>("NetworkManualDuplexSupport"); } }
        public System.Collections.Hashtable NetworkHostNamePrioritySupport { get { return this.GetTable<sbyte>("NetworkHostNamePrioritySupport"); } }
        public System.Collections.Hashtable NetworkSNMPEnableSupport { get { return this.GetTable<sbyte>("NetworkSNMPEnableSupport"); } }
        public System.Collections.Hashtable NetworkStatusSupport { get { return this.GetTable<sbyte>("NetworkStatusSupport"); } }
        public System.Collections.Hashtable Ipv6StatusSupport { get { return this.GetTable<sbyte>("Ipv6StatusSupport"); } }
        public System.Collections.Hashtable GetCommunityNameSnmpConfigSupport { get { return this.GetTable<sbyte>("GetCommunityNameSnmpConfigSupport"); } }
        public System.Collections.Hashtable SetCommunityNameSnmpConfigSupport { get { return this.GetTable<sbyte>("SetCommunityNameSnmpConfigSupport"); } }
        public int HostnameStringLength { get { return this.GetValue<int>("HostnameStringLength"); } }
        public int DomainNameStringLength { get { return this.GetValue<int>("DomainNameStringLength"); } }
        public int Ipv6DomainNameStringLength { get { return this.GetValue<int>("Ipv6DomainNameStringLength"); } }
        public int BonjourServiceNameStringLength { get { return this.GetValue<int>("BonjourServiceNameStringLength"); } }
        public int SNMPGetCommunityNameStringLength { get { return this.GetValue<int>("SNMPGetCommunityNameStringLength"); } }
        public int SNMPSetCommunityNameStringLength { get { return this.GetValue<int>("SNMPSetCommunityNameStringLength"); } }
    }
}
