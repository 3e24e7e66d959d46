using System;
using System.Collections;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.HPXML.Mapper;

namespace Com.HP.HPXML
{
    /// <summary>
    /// Base class of the object managers. It holds the connection data of a session and sends every
    /// request along the path chosen by how the session was opened: a device folder, the network,
    /// or an IHPLaserJetService.
    /// </summary>
    public abstract class XmlObjectManager
    {
        /// <summary>
        /// The HTTP method used to set data into the device.
        /// </summary>
        public enum SetType
        {
            HTTP_PUT,
            HTTP_POST,
            Partial,
            REMOTE_SET,
            ORIGINALS,
            settingNormal,
            SetSelectKeyDeviceAndKeyProduct
        }

        /// <summary>
        /// How the session reaches the device.
        /// </summary>
        public enum ConnectionType
        {
            FILE,
            NETWORK,
            SERVICE
        }

        /// <summary>
        /// The data model whose mapper classes GetUiElementMapperDataModel creates.
        /// </summary>
        public enum UiElementMapperClassDataModel
        {
            PLSDM
        }

        /// <summary>
        /// Timeout in milliseconds used when a caller passes -1.
        /// </summary>
        private const int DefaultTimeOut = 30000;

        private static readonly HttpClient _httpClient = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        protected string _fileLocation;
        protected string _connectionInfo;
        protected string _port;
        protected ConnectionType _connType;
        protected string _currentResponseCode;

        private ClientDevice _device;
        private string _deviceGuid;
        private IHPLaserJetService _service;
        private bool _deviceConnected;

        #region Constructors

        /// <summary>
        /// Opens a session on a device saved in a folder; URL paths map to files below it.
        /// </summary>
        protected XmlObjectManager(string fileLocation, string connectionInfo, string port)
        {
            this._fileLocation = fileLocation;
            this._connectionInfo = connectionInfo;
            this._port = port;
            this._connType = ConnectionType.FILE;
            this._device = new ClientDevice(false);
            this._deviceConnected = true;
        }

        /// <summary>
        /// Opens a session on a device reached over HTTP at connectionInfo and port.
        /// </summary>
        protected XmlObjectManager(ConnectionType connType, string connectionInfo, string port)
        {
            this._connType = connType;
            this._connectionInfo = connectionInfo;
            this._port = port;
            this._device = new ClientDevice(true);
            this._deviceConnected = true;
        }

        /// <summary>
        /// Opens a session on a device whose requests an IHPLaserJetService carries.
        /// </summary>
        /// <param name="productInfoUrl">the URL of the device's product information; this data model reads none</param>
        protected XmlObjectManager(ClientDevice device, string devGuid, IHPLaserJetService hsc, bool deviceConnected, string productInfoUrl)
        {
            this._connType = ConnectionType.SERVICE;
            this._device = device;
            this._deviceGuid = devGuid;
            this._service = hsc;
            this._deviceConnected = deviceConnected;
        }

        #endregion

        #region Properties

        public virtual string DevicePort
        {
            get { return this._port; }
            set { this._port = value; }
        }

        public virtual string DeviceAddress
        {
            get { return this._connectionInfo; }
            set { this._connectionInfo = value; }
        }

        public abstract ConnectionType DeviceConnectionType { get; set; }

        public virtual string TestFileLocation
        {
            get { return this._fileLocation; }
            set { this._fileLocation = value; }
        }

        /// <summary>
        /// The status of the last request as text ("200", "404"; "0" when the device was not reached).
        /// </summary>
        public string CurrentResponseCode
        {
            get { return this._currentResponseCode; }
        }

        /// <summary>
        /// True for folder and network sessions; for service sessions, the flag they were opened with.
        /// </summary>
        public bool IsDeviceConnected
        {
            get { return this._deviceConnected; }
        }

        public ClientDevice Device
        {
            get { return this._device; }
        }

        #endregion

        #region Abstract members

        public abstract XmlDataModel GetTreeObject(string treeName, int timeOut);
        public abstract XmlDataModel GetTreeObject(string treeName);
        public abstract XmlDataModel GetTreeObject(Type treeType, int timeOut);
        public abstract XmlDataModel GetTreeObject(Type treeType);
        public abstract UiElementMapper GetUiElementMapper(string uiElementMapperName);
        public abstract XmlDataModel GetNewSettableLedmObject(string treeName);
        public abstract XmlDataModel GetNewSettableLedmObject(Type treeType);
        public abstract UiElementMapper GetNewSettableUiElementMapper(string uiElementMapperName);
        public abstract byte[] SetLedmObject(string treeName, string body, SetType setMethod, int timeOut);
        public abstract byte[] SetLedmObject(string treeName, string body, SetType setMethod);
        public abstract byte[] SetLedmObject(XmlDataModel ledmObj, SetType setMethod, int timeOut);
        public abstract byte[] SetLedmObject(XmlDataModel ledmObj, SetType setMethod);
        public abstract void DeleteRequest(string url);

        /// <summary>
        /// Writes the tree with HTTP_PUT.
        /// </summary>
        public byte[] SetLedmObject(XmlDataModel ledmObj)
        {
            return this.SetLedmObject(ledmObj, SetType.HTTP_PUT);
        }

        public abstract bool GetMultipleTreeObjects(ArrayList treeNames, out Hashtable treeObjects, out Hashtable treeResponses, int timeOut);
        public abstract bool GetMultipleTreeObjects(ArrayList treeNames, out Hashtable treeObjects, out Hashtable treeResponses);
        public abstract Hashtable GetMultipleTreeObjects(ArrayList treeNames, int timeOut);
        public abstract Hashtable GetMultipleTreeObjects(ArrayList treeNames);

        /// <summary>
        /// Lets derived classes release what they hold; invoked from Close().
        /// </summary>
        public abstract void CleanUp();

        #endregion

        /// <summary>
        /// Ends the session.
        /// </summary>
        public void Close()
        {
            this.CleanUp();
        }

        #region Requests

        /// <summary>
        /// Gets the body at url.
        /// </summary>
        /// <returns>the body on status 200, else null (CurrentResponseCode tells why)</returns>
        protected byte[] GetTreeData(string url, int timeOut)
        {
            HPServiceCommunicator.DeviceResponse dr = this.SendRequest(new HPServiceCommunicator.DeviceRequest(url, null, null, timeOut));
            return dr.ResponseCode == 200 ? dr.ResponseBuffer : null;
        }

        /// <summary>
        /// Sends body to url with PUT, or POST for SetType.HTTP_POST.
        /// </summary>
        /// <returns>the body of the device's response</returns>
        protected byte[] SetData(string url, string body, SetType method, int timeOut = -1)
        {
            string httpMethod = method == SetType.HTTP_POST ? "POST" : "PUT";
            return this.SendRequest(new HPServiceCommunicator.DeviceRequest(url, httpMethod, body, timeOut)).ResponseBuffer;
        }

        /// <summary>
        /// Gets uri and hands back the whole response in dr.
        /// </summary>
        protected void HttpGetRequest(string uri, ref HPServiceCommunicator.DeviceResponse dr, int timeOut)
        {
            dr = this.SendRequest(new HPServiceCommunicator.DeviceRequest(uri, null, null, timeOut));
        }

        /// <summary>
        /// Sends each request of uriCollection (tree name to DeviceRequest).
        /// </summary>
        /// <returns>tree name to the body (byte[]) on status 200, else to the status (Int32)</returns>
        protected Hashtable GetMultipleTrees(Hashtable uriCollection, int timeOut)
        {
            Hashtable trees = new Hashtable(uriCollection.Count);
            foreach (DictionaryEntry entry in uriCollection)
            {
                HPServiceCommunicator.DeviceResponse dr = this.SendRequest((HPServiceCommunicator.DeviceRequest)entry.Value);
                if (dr.ResponseCode == 200)
                {
                    trees[entry.Key] = dr.ResponseBuffer;
                }
                else
                {
                    trees[entry.Key] = dr.ResponseCode;
                }
            }
            return trees;
        }

        /// <summary>
        /// Returns the exception whose InnerException is read next when nested messages are collected.
        /// </summary>
        protected Exception GetInnerException(Exception e)
        {
            return e;
        }

        /// <summary>
        /// Creates the mapper class Com.HP.HPXML.Mapper.uiElementMapperName of the PLSDMMapperObjects assembly.
        /// </summary>
        /// <exception cref="MissingMemberException">no such mapper class</exception>
        protected UiElementMapper GetUiElementMapperDataModel(string uiElementMapperName, UiElementMapperClassDataModel model, bool set)
        {
            Type mapperType = Assembly.Load("PLSDMMapperObjects").GetType("Com.HP.HPXML.Mapper." + uiElementMapperName);
            if (mapperType == null)
            {
                throw new MissingMemberException(String.Format("Could not find the {0} mapper {1}", model, uiElementMapperName));
            }
            try
            {
                return (UiElementMapper)Activator.CreateInstance(mapperType, new object[] { this, set });
            }
            catch (TargetInvocationException e)
            {
                // The mapper's own exception is thrown, not the reflection wrapper.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Sends one request along the session's path and records its status in CurrentResponseCode.
        /// </summary>
        private HPServiceCommunicator.DeviceResponse SendRequest(HPServiceCommunicator.DeviceRequest request)
        {
            HPServiceCommunicator.DeviceResponse dr;
            if (this._connType == ConnectionType.SERVICE)
            {
                dr = this._service.SendRequest(this._deviceGuid, request);
            }
            else if (this._connType == ConnectionType.FILE)
            {
                dr = this.SendFileRequest(request);
            }
            else
            {
                dr = this.SendHttpRequest(request);
            }
            this._currentResponseCode = dr.ResponseCode.ToString();
            return dr;
        }

        /// <summary>
        /// A GET reads the file that the URL path names below the device folder; a set writes the body to it.
        /// </summary>
        private HPServiceCommunicator.DeviceResponse SendFileRequest(HPServiceCommunicator.DeviceRequest request)
        {
            string path = Path.Combine(this._fileLocation.Replace('\\', '/'), request.Url.TrimStart('/'));
            if (request.Method == null)
            {
                if (!File.Exists(path))
                {
                    return new HPServiceCommunicator.DeviceResponse(404, null);
                }
                return new HPServiceCommunicator.DeviceResponse(200, File.ReadAllBytes(path));
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, request.Body);
            return new HPServiceCommunicator.DeviceResponse(200, new byte[0]);
        }

        /// <summary>
        /// Sends the request to http://address[:port]url.
        /// </summary>
        private HPServiceCommunicator.DeviceResponse SendHttpRequest(HPServiceCommunicator.DeviceRequest request)
        {
            string uri = "http://" + this._connectionInfo + (String.IsNullOrEmpty(this._port) ? "" : ":" + this._port) + request.Url;
            using (HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(request.Method ?? "GET"), uri))
            using (CancellationTokenSource timer = new CancellationTokenSource(request.TimeOut > 0 ? request.TimeOut : DefaultTimeOut))
            {
                if (request.Body != null)
                {
                    message.Content = new StringContent(request.Body, Encoding.UTF8, "text/xml");
                }
                try
                {
                    using (HttpResponseMessage response = _httpClient.Send(message, timer.Token))
                    {
                        MemoryStream body = new MemoryStream();
                        response.Content.ReadAsStream().CopyTo(body);
                        return new HPServiceCommunicator.DeviceResponse((int)response.StatusCode, body.ToArray());
                    }
                }
                catch (Exception e) when (e is HttpRequestException || e is OperationCanceledException || e is IOException)
                {
                    return new HPServiceCommunicator.DeviceResponse(0, null);
                }
            }
        }

        #endregion
    }
}
