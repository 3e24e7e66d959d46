namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The features the device supports and has enabled.
    /// </summary>
    public interface SupportedFeaturesElementMapper
    {
        bool IsFaxSupported { get; }
        bool IsReceiveFaxToPcSupported { get; }
        bool IsScanSupported { get; }
        bool IsColorPrintingSupported { get; }
        bool IsNetworkSupported { get; }
        bool IsPhotoCardSupported { get; }
        bool IsPictBridgeSupported { get; }
        bool IsDuplexSupported { get; }
    }
}
