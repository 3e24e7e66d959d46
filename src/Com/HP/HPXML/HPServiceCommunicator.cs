namespace Com.HP.HPXML
{
    /// <summary>
    /// Holds the request and the response that pass between a session and its device.
    /// </summary>
    public static class HPServiceCommunicator
    {
        /// <summary>
        /// One request to the device.
        /// </summary>
        public class DeviceRequest
        {
            private string _url;
            private string _method;
            private string _body;
            private int _timeOut;

            /// <param name="url">the URL path on the device</param>
            /// <param name="method">"PUT" or "POST"; null for a GET</param>
            /// <param name="body">the body to send, or null</param>
            /// <param name="timeOut">number of milliseconds to wait for a response; -1 for the default</param>
            public DeviceRequest(string url, string method, string body, int timeOut)
            {
                this._url = url;
                this._method = method;
                this._body = body;
                this._timeOut = timeOut;
            }

            public string Url { get { return this._url; } }
            public string Method { get { return this._method; } }
            public string Body { get { return this._body; } }
            public int TimeOut { get { return this._timeOut; } }
        }

        /// <summary>
        /// The device's answer: its HTTP status (0 when the device was not reached) and body.
        /// </summary>
        public class DeviceResponse
        {
            private int _responseCode;
            private byte[] _responseBuffer;

            public DeviceResponse(int responseCode, byte[] responseBuffer)
            {
                this._responseCode = responseCode;
                this._responseBuffer = responseBuffer;
            }

            public int ResponseCode { get { return this._responseCode; } }
            public byte[] ResponseBuffer { get { return this._responseBuffer; } }
        }
    }
}
