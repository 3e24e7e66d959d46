namespace Com.HP.App.HPToolkit.HPDevice
{
    /// <summary>
    /// The device a session talks to.
    /// </summary>
    public class ClientDevice
    {
        private bool _isNetworked;

        public ClientDevice(bool isNetworked)
        {
            this._isNetworked = isNetworked;
        }

        /// <summary>
        /// True when the device is reached over the network.
        /// </summary>
        public bool IsNetworked
        {
            get { return this._isNetworked; }
        }
    }
}
