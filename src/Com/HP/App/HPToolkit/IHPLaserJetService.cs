using Com.HP.HPXML;

namespace Com.HP.App.HPToolkit
{
    /// <summary>
    /// A service that carries a session's requests to the device with the given guid.
    /// </summary>
    public interface IHPLaserJetService
    {
        HPServiceCommunicator.DeviceResponse SendRequest(string deviceGuid, HPServiceCommunicator.DeviceRequest request);
    }
}
