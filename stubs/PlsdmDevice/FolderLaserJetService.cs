// Stand-in for the IHPLaserJetService host: answers a session's requests from a device folder.
using Com.HP.App.HPToolkit;
using Com.HP.HPXML;

namespace PlsdmDevice
{
    /// <summary>
    /// Carries each request to the device folder, whatever the device guid.
    /// </summary>
    public class FolderLaserJetService : IHPLaserJetService
    {
        private DeviceFolder _device;

        public FolderLaserJetService(string folder)
        {
            this._device = new DeviceFolder(folder);
        }

        public HPServiceCommunicator.DeviceResponse SendRequest(string deviceGuid, HPServiceCommunicator.DeviceRequest request)
        {
            return this._device.Answer(request.Method ?? "GET", request.Url, request.Body);
        }
    }
}
