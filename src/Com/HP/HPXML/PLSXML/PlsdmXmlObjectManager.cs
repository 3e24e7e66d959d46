using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.App.HPToolkit.HPDevice;

namespace Com.HP.HPXML.PLSXML
{
	/// <summary>
	/// instances of this class are to be used for communicating with products
	/// who tree data is any of the PLSDM XML schemas.
	/// </summary>
    public class PlsdmXmlObjectManager : XmlObjectManager
	{
        /// <summary>
        /// The static tree is cached once per manager. After it has been fetched it is never
        /// fetched again, even if the device settings change.
        /// </summary>
        private hpPlsdmStaticTree _staticTree;
        private bool _staticTreeRetrieved;

        #region PlsdmXmlObjectManager

        /// <summary>
        /// constructor used to connect to a device stored in files on the users computer.
        /// </summary>
        /// <param name="fileLocation">This should be the path to a valid device directory created
        /// by using DiagUtil v3.6.0.3 and saved as a .ZIP archive.</param>
        /// <param name="connectionInfo">not used for file based sessions, pass null</param>
        /// <param name="port">not used for file based sessions, pass null</param>
        public PlsdmXmlObjectManager(string fileLocation, string connectionInfo, string port)
            : base(fileLocation, connectionInfo, port)
		{
            this._staticTreeRetrieved = false;
		}

        /// <summary>
        /// Constructor used to connect to a device on a production network.
        /// </summary>
        /// <param name="connType">ttConnectionType.NETWORK</param> - must be network
        /// <param name="connectionInfo">The ip address of the device</param>
        /// <param name="port">not necessary for network connections, pass null</param>
        public PlsdmXmlObjectManager(ConnectionType connType, string connectionInfo, string port)
            : base(connType, connectionInfo, port)
		{
            this._staticTreeRetrieved = false;
		}

        /// <summary>
        /// Constructor used to connect to a device in a simulated network environment. Simulated network connection requires client devices, implementing the LedmDMDevice interface, emulate an actual device connection. As such, either a TestClientDevice class is used where XML responses are read from files, or a CurlDevice class is used where a connection is made via the Curl library to a real device on the corporate network.
        /// </summary>
        /// <param name="device">a ClientDevice object that represents a device tree that contains file location of where to look for "test" file data.
        /// </param>
        /// <param name="devGuid">The string containing the GUID for the device.</param>
        /// <param name="hsc">IHPLaserJetService object used to retrieve device data</param>
        /// <param name="deviceConnected">true if device should be treated as connected, false otherwise</param>
        public PlsdmXmlObjectManager(ClientDevice device, String devGuid, Com.HP.App.HPToolkit.IHPLaserJetService hsc, bool deviceConnected)
            : base(device, devGuid, hsc, deviceConnected, "/hp/device/product_information.xml")
		{
            this._staticTreeRetrieved = false;
		}
        #endregion

        #region Public
        
        /// <summary>
        /// Method to return an XML object directly from the device
        /// </summary>
        /// <param name="name">The name of the XML object to return</param>
        /// <param name="response">string - return value - outbound - the response from the device at the end of the operation</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        /// <returns>The object from the device</returns>
        public Object GetRawXmlObject(string name, out string response, int timeOut)
        {
            // "StaticTree" is handled separately because it comes from the cache and is not in the
            // URL mapper lookup. On success, response is null and not a response code.
            if (name.Equals("StaticTree"))
            {
                if (this.GetStaticTree())
                {
                    response = null;
                    return this._staticTree.RawStaticTreeObject;
                }
                else
                {
                    response = this.CurrentResponseCode;
                    return null;
                }
            }
            else
            {
                Hashtable treeClass = GetTreeClassInfo(name);

                // A null result means the GET failed, and CurrentResponseCode then holds the
                // reason.
                byte[] treeData = GetTreeData((string)treeClass["GetURL"], timeOut);

                if (treeData != null)
                {
                    Stream cis = new MemoryStream(treeData);

                    try
                    {
                        // Both the assembly and the class name come from PageToURLMapper.xml, so a
                        // wrong entry there fails here and surfaces as a deserialization error.
                        Assembly pageAssembly = Assembly.Load((string)treeClass["Assembly"]);
                        Type t = pageAssembly.GetType((string)treeClass["ClassName"]);
                        XmlSerializer tx = new XmlSerializer(t);
                        return tx.Deserialize(cis);
                    }
                    catch (Exception e)
                    {
                        StringBuilder ExceptionString = new StringBuilder();
                        ExceptionString.Append(e.Message);
                        // This collects every nested message into one line, because only the
                        // message text is kept in the exception thrown below.
                        while (e.InnerException != null)
                        {
                            ExceptionString.Append("\r\n").Append(e.InnerException.Message);
                            e = base.GetInnerException(e.InnerException);
                            if (e == null) break;
                        }
                        throw new Exception("Error while deserializing object: " + ExceptionString.ToString());
                    }
                    finally
                    {
                        // This runs on both paths, so response is set even when deserialization
                        // throws, and the stream is always closed.
                        response = this.CurrentResponseCode;
                        cis.Close();
                    }
                }
                else
                {
                    response = this.CurrentResponseCode;
                    return null;
                }
            }
        }
        /// <summary>
        /// Method to send a GET request and retrieve the data. Handy method to access data refered to by a PRDCT_URL.
        /// </summary>
        /// <param name="uri">the device uri to retrieve data from</param>
        /// <returns>byte[] - raw byte stream or character stream contained in the device's http response body</returns>
        public byte[] PlsdmGetRawData(string uri)
        {
            // byte array to hold the returned data
            byte[] data = null;

            HPServiceCommunicator.DeviceResponse dr = null;
            // call into DM to send the HTTP GET request
            this.HttpGetRequest(uri, ref dr, -1);

            // get the device data as a byte array
            data = dr.ResponseBuffer;

            return data;
        }

        /// <summary>
        /// Method to send a GET request and retrieve the data. Handy method to access data refered to by a PRDCT_URL.
        /// </summary>
        /// <param name="uri">the device uri to retrieve data from</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        /// <returns>byte[] - raw byte stream or character stream contained in the device's http response body</returns>
        public byte[] PlsdmGetRawData(string uri, int timeOut)
        {
            // byte array to hold the returned data
            byte[] data = null;

            HPServiceCommunicator.DeviceResponse dr = null;
            
            // call into DM to send the HTTP GET request
            this.HttpGetRequest(uri, ref dr, timeOut);

            // get the device data as a byte array
            data = dr.ResponseBuffer;

            return data;
        }

        /// <summary>
        /// Method to get an HP device data as a byte array. Handy method to access raw data off the device.
        /// </summary>
        /// <param name="name">The name of the tree to return</param>
        /// <param name="response">string - return value - outbound - the response from the device at the end of the operation</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        /// <returns>byte[] - raw byte stream or character stream contained in the device's http response body</returns>
        public byte[] GetRawData(string name, out string response, int timeOut)
        {
            Hashtable treeClass = GetTreeClassInfo(name);

            byte[] treeData = GetTreeData((string)treeClass["GetURL"], timeOut);
            response = this.CurrentResponseCode;

            return treeData;
        }

        /// <summary>
        /// Method to set raw data to a URL.
        /// </summary>
        /// <param name="url">The url to set to</param>
        /// <param name="data">The string to set</param>
        /// <param name="response">string - return value - outbound - the response from the device at the end of the operation</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        public void SetRawDataToUrl(string url, string data, out string response, int timeOut)
        {
            // PUT is always used here. No POST option is offered for raw sets.
            SetData(url, data, SetType.HTTP_PUT, timeOut);
            response = this.CurrentResponseCode;
        }

        /// <summary>
        /// Method to set raw data to a tree name. The PageToURLMapper.xml will be used to determine the set url.
        /// </summary>
        /// <param name="treeName">The tree name to set data for</param>
        /// <param name="data">The string to set</param>
        /// <param name="response">string - return value - outbound - the response from the device at the end of the operation</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        public void SetRawDataToTreeName(string treeName, string data, out string response, int timeOut)
        {
            Hashtable treeClass = GetTreeClassInfo(treeName);

            String setUrl = (string)treeClass["SetURL"];

            SetData(setUrl, data, SetType.HTTP_PUT, timeOut);
            response = this.CurrentResponseCode;
        }

        /// <summary>
        /// Method to set raw data from an XML object. The PageToURLMapper.xml will be used to determine the set url.
        /// </summary>
        /// <param name="xmlObject">The xml object to serialize to marshall data to send to the device</param>
        /// <param name="response">string - return value - outbound - the response from the device at the end of the operation</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        public void SetRawXmlObject(Object xmlObject, out string response, int timeOut)
        {
            // instantiate an Xml serializer to serialize the class type to an XML string
            XmlSerializer xsrlzr = new XmlSerializer(xmlObject.GetType());
            using (StringWriter currTextWriter = new StringWriter())
            {
                // serialize the class to an xml string
                xsrlzr.Serialize(currTextWriter, xmlObject);
                // StringWriter always declares utf-16 in the XML header. The declaration is
                // rewritten to utf-8, which is the encoding the text is sent in, so the body does
                // not declare the wrong one. Any other "utf-16" text in the content is replaced
                // too.
                currTextWriter.GetStringBuilder().Replace("utf-16", "utf-8");

                // get the tree class info so that we can determine the device set URL
                Hashtable treeClass = GetTreeClassInfo(xmlObject.GetType().Name);
                String setUrl = (string)treeClass["SetURL"];

                // send the request to the device
                SetData(setUrl, currTextWriter.ToString(), SetType.HTTP_PUT, timeOut);
            }
            
            response = this.CurrentResponseCode;

            return;
        }

		/// <summary>
		/// Retreive the hpPlsdmStaticTree object from the device.
		/// </summary>
		/// <returns>true if the object is retrieved from the device, false if the object could not be retrieved.</returns>
		private bool GetStaticTree() 
		{
		    // A disconnected device returns false without touching the cache, so a later call
		    // after reconnecting can still fetch the tree.
		    if (!base.IsDeviceConnected)
		    {
		        return false;
		    }
		    if (this._staticTreeRetrieved)
			{
				return true;
			}
            // A timeout of -1 means the default timeout. A failed fetch leaves the flag false, so
            // every later tree call tries again.
            byte[] data = this.GetTreeData("/hp/device/static.xml", -1);

			if (data != null) 
			{
                this._staticTree = new hpPlsdmStaticTree(data);
				this._staticTreeRetrieved = true;
			}
			
			return this._staticTreeRetrieved;
		}

		/// <summary>
		/// Retreive the hpPlsdmStaticTree object.
		/// </summary>
		/// <returns>the hpPlsdmStaticTree object, using the cached version, if it exists.</returns>
		private XmlDataModel GetStaticTreeObject()
		{
            // This can return null if the static tree was never fetched successfully, and callers
            // then store null for "hpPlsdmStaticTree".
            return this._staticTree;
		}
        #endregion

        #region Internal/Private

        /// <summary>
        /// get/set for the port
        /// </summary>
        public override string DevicePort
        {
            set
            {
                this._port = value;
            }
        }

        /// <summary>
        /// get/set for the ip address
        /// </summary>
        public override string DeviceAddress
        {
            set
            {
                this._connectionInfo = value;
            }
        }

        /// <summary>
        /// get/set for the connection type
        /// </summary>
        public override ConnectionType DeviceConnectionType
        {
            get
            {
                return this._connType;
            }
            set
            {
                this._connType = value;
            }
        }

        /// <summary>
        /// get/set for the file directory location
        /// </summary>
        public override string TestFileLocation
        {
            set
            {
                string tmpFileLocation = value;

                if (tmpFileLocation == null)
                {
                    tmpFileLocation = String.Empty;
                }

                // A trailing backslash is always added, so callers can append file names directly.
                // A null value becomes "\\".
                if (!tmpFileLocation.EndsWith("\\"))
                {
                    tmpFileLocation += "\\";
                }

                this._fileLocation = tmpFileLocation;
            }
        }

        /// <summary>
        /// Method to get an HP tree as an object based on tree name.
        /// </summary>
        /// <param name="treeName">The string containing the name (ex: "hpLjDynamicPath") of the tree to return.</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        /// <returns>XmlDataModel - an object that represents the tree name submitted.The object will be cast as its most specific class type.
        /// throws exceptions from:
        /// CommunicationServiceDMDevToolkit.HttpGetRequest(string url)
        /// </returns>
        public override XmlDataModel GetTreeObject(string treeName, int timeOut)
        {
            // get the static tree object if it hasn't been retrieved
            if (!this._staticTreeRetrieved) GetStaticTree();

            // Allow the static tree object to be cast in which will allow access
            // to the static tree data.
            if (treeName != null)
            {
                if (treeName.Equals("hpPlsdmStaticTree"))
                {
                    // This can be null if the static tree fetch failed.
                    return this._staticTree;
                }

                Hashtable treeClass = GetTreeClassInfo(treeName);

                String treeUrl = (string)treeClass["GetURL"];

                byte[] treeData = GetTreeData(treeUrl, timeOut);
                if (treeData != null)
                {
                    try
                    {
                        Object[] passedData = { treeData }; // object to pass to constructor invoke
                        XmlDataModel treeObj = null;
                        Assembly dmAssembly = Assembly.Load((string)treeClass["Assembly"]);
                        Type treeType = dmAssembly.GetType((string)treeClass["ClassName"]);

                        // Tree types must have a constructor that takes byte[] and parses the
                        // response body.
                        treeObj = (XmlDataModel)Activator.CreateInstance(treeType, passedData);

                        return treeObj;
                    }
                    // if the device throws an error (such as response code 400 - bad request) the class
                    // will generate an InnerException. The InnerException is the real exception and
                    // it needs to be thrown as opposed to the generic exception.
                    catch (Exception e)
                    {
                        // Reflection wraps constructor failures in TargetInvocationException. Only
                        // the inner message is rethrown, and the original stack and type are
                        // dropped.
                        if (e.InnerException != null) throw new Exception(e.InnerException.Message);
                        else throw new Exception(e.Message);
                    }
                }

                throw new InvalidDataException(String.Format("treeData is null: could not retrieve tree XML for {0}", treeName));
            }

            throw new InvalidOperationException("'treeName' parameter cannot be null.");
        }

        /// <summary>
        /// Method to get an HP tree as an object based on tree name.
        /// </summary>
        /// <param name="treeName">The string containing the name (ex: "hpLjDynamicPath") of the tree to return.</param>
        /// <returns>XmlDataModel - an object that represents the tree name submitted.The object will be cast as its most specific class type.
        /// throws exceptions from:
        /// HttpGetRequest(string url)
        /// </returns>
        public override XmlDataModel GetTreeObject(string treeName)
        {
            return this.GetTreeObject(treeName, -1);
        }

        /// <summary>
        /// Method to get an HP tree as an object based on tree type.
        /// </summary>
        /// <param name="treeType">The Type of the tree to return.</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        /// <returns>XmlDataModel - an object that represents the tree name submitted.The object will be cast as its most specific class type.</returns>
        /// <exception cref="InvalidOperationException">if treeType parameter is null.</exception>
        /// <exception cref="Exception">Thrown if we get an inner exception during class instantiation.</exception>
        /// <exception cref="InvalidDataException">Thrown if the treeData returned from device is empty.</exception>
        override public XmlDataModel GetTreeObject(Type treeType, int timeOut)
        {
            // get the static tree object if it hasn't been retrieved
            if (!this._staticTreeRetrieved) GetStaticTree();

            if (treeType != null)
            {
                // Contains is used, not Equals, so any type whose name includes
                // "hpPlsdmStaticTree" returns the cached static tree.
                if (treeType.Name.Contains("hpPlsdmStaticTree"))
                {
                    return this._staticTree;
                }

                Hashtable treeClass = GetTreeClassInfo(treeType.Name);

                String treeUrl = (string)treeClass["GetURL"];

                byte[] treeData = GetTreeData(treeUrl, timeOut);
                if (treeData != null)
                {
                    try
                    {
                        Object[] passedData = { treeData }; // object to pass to constructor invoke
                        XmlDataModel currTreeObj = null;
                        // The requested type is used directly. The Assembly and ClassName from the
                        // mapper are ignored here, and only its GetURL is used.
                        currTreeObj = (XmlDataModel)Activator.CreateInstance(treeType, passedData);

                        return currTreeObj;
                    }
                    // if the device throws an error (such as response code 400 - bad request) the class
                    // will generate an InnerException. The InnerException is the real exception and
                    // it needs to be thrown as opposed to the generic exception.
                    catch (Exception e)
                    {
                        if (e.InnerException != null) throw new Exception(e.InnerException.Message);
                        else throw new Exception(e.Message);
                    }
                }

                throw new InvalidDataException(String.Format("treeData is null: could not retrieve tree XML for {0}", treeType.Name));
            }

            throw new InvalidOperationException("'treeType' parameter cannot be null.");
        }

        /// <summary>
        /// Method to get an HP tree as an object based on tree type.
        /// </summary>
        /// <param name="treeType">The Type of the tree to return.</param>
        /// <returns>XmlDataModel - an object that represents the tree name submitted.The object will be cast as its most specific class type.</returns>
        /// <exception cref="InvalidOperationException">if treeType parameter is null.</exception>
        /// <exception cref="Exception">Thrown if we get an inner exception during class instantiation.</exception>
        /// <exception cref="InvalidDataException">Thrown if the treeData returned from device is empty.</exception>
        override public XmlDataModel GetTreeObject(Type treeType)
        {
            return this.GetTreeObject(treeType, -1);
        }

        /// <summary>
        /// Method to get a UiElementMapper object by using name of the mapper object
        /// </summary>
        /// <param name="uiElementMapperName">string containing the name (ex: "PageDMPrintQualityUiElementMapper") of the
        /// UiElementMapper to return.
        /// <para>Valid values: </para>
        /// <para>PlsdmNetworkIdentificationUiElementMapper</para>
        /// <para>PlsdmNetworkProtocolUiElementMapper</para>
        /// <para>PlsdmNetworkSecurityUiElementMapper</para>
        /// <para>PlsdmNetworkSecurityWebAccessConfigurationUiElementMapper</para>
        /// <para>PlsdmSNMPPageUiElementMapper</para>
        /// </param>
        /// <returns>UiElementMapper object of the kind requested.</returns>
        /// <exception cref="MissingMemberException">thrown if supplied uiElementMapperName parameter is not found.</exception>
        /// <exception cref="Exception">thrown if exception thrown while instantiating UiElementMapper object.</exception>
        /// <exception cref="InvalidOperationException">other errors</exception>
        public override UiElementMapper GetUiElementMapper(string uiElementMapperName)
        {
            // update the static tree object if it hasn't been retrieved
            if (!this._staticTreeRetrieved) GetStaticTree();

            // The third argument selects the settable form. The SNMP mapper uses this as its set
            // flag when choosing between new empty objects and fetched trees.
            return this.GetUiElementMapperDataModel(uiElementMapperName, UiElementMapperClassDataModel.PLSDM, false);
        }

        /// <summary>
        /// Method to return an HP XML object from a string containing the name of the class and create 
        /// a new instance of the class (and thereby return an "empty" object of the exact kind you requested).
        /// <para>the returned object has access methods that allow "get" and "set" operations.</para>
        /// </summary>
        /// <param name="treeName">string containing the name of the tree to return</param>
        /// <returns>
        /// An XmlDataModel object of the requested type.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">If treeName is null.</exception>
        /// <exception cref="System.TypeLoadException">Thrown if the tree cannot be loaded.</exception>
        /// <exception cref="System.MissingMethodException">Thrown if no trees are found in the tree
        /// to URL mapping.</exception>
        /// <exception cref="System.Exception">Thrown if an exception is encountered while creating an instance of the
        /// object.</exception>
        public override XmlDataModel GetNewSettableLedmObject(string treeName)
        {
            // get the static tree object if it hasn't been retrieved
            if (!this._staticTreeRetrieved) GetStaticTree();

            if (treeName != null)
            {
                Hashtable treeClass = GetTreeClassInfo(treeName);

                try
                {
                    Assembly dmAssembly = Assembly.Load((string)treeClass["Assembly"]);
                    Type treeType = dmAssembly.GetType((string)treeClass["ClassName"]);

                    // This needs a parameterless constructor. The object is empty and is not read
                    // from the device.
                    XmlDataModel treeObj = (XmlDataModel)Activator.CreateInstance(treeType);

                    return treeObj;
                }
                // if the device throws an error (such as response code 400 - bad request) the class
                // will generate an InnerException. The InnerException is the real exception and
                // it needs to be thrown as opposed to the generic exception.
                catch (Exception e) 
                {
                    if (e.InnerException != null) throw new Exception(e.InnerException.Message);
                    else throw new Exception(e.Message);
                }
            }

            throw new InvalidOperationException("treeName parameter is null");
        }

        /// <summary>
        /// Method to return an HP XML object from the passed object type and create a new instance of the class
        /// (and thereby return an "empty" object of the exact kind you requested).
        /// <para>the returned object has access methods that allow "get" and "set" operations.</para>
        /// </summary>
        /// <param name="treeType">Type of the tree to return</param>
        /// <returns>
        /// An XmlDataModel object of the requested type.
        /// </returns>
        public override XmlDataModel GetNewSettableLedmObject(Type treeType)
        {
            // get the static tree object if it hasn't been retrieved
            if (!this._staticTreeRetrieved) GetStaticTree();

            if (treeType != null)
            {
                try
                {
                    XmlDataModel treeObj = (XmlDataModel)Activator.CreateInstance(treeType);

                    return treeObj;
                }
                // if the device throws an error (such as response code 400 - bad request) the class
                // will generate an InnerException. The InnerException is the real exception and
                // it needs to be thrown as opposed to the generic exception.
                catch (Exception e) 
                {
                    if (e.InnerException != null) throw new Exception(e.InnerException.Message);
                    else throw new Exception(e.Message);
                }
            }

            throw new InvalidOperationException("treeType parameter is null");
        }

        /// <summary>
        /// Method to get a UiElementMapper object by using the name of the UiElementMapper object to return.
        /// <para>returns an "empty" UiElementMapper object that the caller can populate and set into the device.</para>
        /// </summary>
        /// <param name="uiElementMapperName">string containing the name (ex: "PageDMPrintQualityUiElementMapper") of the
        /// UiElementMapper to return.
        /// <para>Valid values: </para>
        /// <para>PlsdmNetworkIdentificationUiElementMapper</para>
        /// <para>PlsdmNetworkProtocolUiElementMapper</para>
        /// <para>PlsdmNetworkSecurityUiElementMapper</para>
        /// <para>PlsdmNetworkSecurityWebAccessConfigurationUiElementMapper</para>
        /// <para>PlsdmSNMPPageUiElementMapper</para>
        /// </param>
        /// <returns>UiElementMapper object of the kind requested.</returns>
        /// <exception cref="MissingMemberException">thrown if supplied uiElementMapperName parameter is not found.</exception>
        override public UiElementMapper GetNewSettableUiElementMapper(string uiElementMapperName)
        {
            // update the static tree object if it hasn't been retrieved
            if (!this._staticTreeRetrieved) GetStaticTree();

            return this.GetUiElementMapperDataModel(uiElementMapperName, UiElementMapperClassDataModel.PLSDM, true);
        }

        /// <summary>
        /// Method to send data to the device. This call utilizes the setUrl regulary found in the 'Command' node of the static tree object.
        /// </summary>
        /// <param name="treeName">The valid tree name of the object contained in the body of setRequestBody, which will be set to the device</param>
        /// <param name="body">The body (as a string) of the data to send to the device.</param>
        /// <param name="setMethod">XmlObjectManager.SetType.HTTP_PUT for Products that
        /// support the HTTP_PUT method and the only timeout that may be generated is during
        /// a failure to contact the device.
        /// XmlObjectManager.ttSetType.HTTP_POST for Products
        /// that must wait for the settings to be applied to the device thus the timeout will
        /// occur either from an I/O error or the settings taking too long to be applied and the
        /// product returning a timeout error.</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        /// <returns>byte array - the response from the device</returns>
        override public byte[] SetLedmObject(string treeName, string body, SetType setMethod, int timeOut)
        {
            // get the static tree object if it hasn't been retrieved
            if (!this._staticTreeRetrieved) GetStaticTree();

            if (treeName != null)
            {
                Hashtable treeClass = GetTreeClassInfo(treeName);

                try
                {
                    Assembly dmAssembly = Assembly.Load((string)treeClass["Assembly"]);
                    Type treeType = dmAssembly.GetType((string)treeClass["ClassName"]);
                    // The body is passed as a string to the type's constructor, so the tree class
                    // must have a string constructor.
                    Object[] passedData = { body }; // object to pass to constructor invoke
                    return this.SetLedmObject((XmlDataModel)Activator.CreateInstance(treeType, passedData),
						setMethod, timeOut);
                }
                // if the device throws an error (such as response code 400 - bad request) the class
                // will generate an InnerException. The InnerException is the real exception and
                // it needs to be thrown as opposed to the generic exception.
                catch (Exception e) 
                {
                    if (e.InnerException != null) throw new Exception(e.InnerException.Message);
                    else throw new Exception(e.Message);
                }
            }

            throw new InvalidOperationException("treeName parameter is null");
        }

        /// <summary>
        /// Method to send data to the device using a default timeout value. 
		/// This call utilizes the setUrl regularly found in the 'Command' node of the static tree object.
        /// </summary>
        /// <param name="treeName">The valid tree name of the object contained in the body of setRequestBody, which will be set to the device</param>
        /// <param name="body">The body (as string) of the data to send to the device.</param>
        /// <param name="setMethod">XmlObjectManager.SetType.HTTP_PUT for Products that
        /// support the HTTP_PUT method and the only timeout that may be generated is during
        /// a failure to contact the device.
        /// XmlObjectManager.ttSetType.HTTP_POST for Products
        /// that must wait for the settings to be applied to the device thus the timeout will
        /// occur either from an I/O error or the settings taking too long to be applied and the
        /// product returning a timeout error.
        /// </param>
        /// <returns>byte array - the response from the device.</returns>
        override public byte[] SetLedmObject(string treeName, string body, SetType setMethod)
        {
            return this.SetLedmObject(treeName, body, setMethod, -1);
        }

        /// <summary>
        /// Method to send data to the device. This call utilizes the setUrl found as a member of the device object.
        /// </summary>
        /// <param name="ledmObj">the XmlDataModel or derived object containing the data to set to the device</param>
        /// <param name="setMethod">XmlObjectManager.SetType.HTTP_PUT for Products that
        /// support the HTTP_PUT method and the only timeout that may be generated is during
        /// a failure to contact the device.
        /// XmlObjectManager.ttSetType.HTTP_POST for Products
        /// that must wait for the settings to be applied to the device thus the timeout will
        /// occur either from an I/O error or the settings taking too long to be applied and the
        /// product returning a timeout error.
        /// </param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        /// <returns>byte array - the response from the device</returns>
        public override byte[] SetLedmObject(XmlDataModel ledmObj, SetType setMethod, int timeOut)
        {
			if (!this._staticTreeRetrieved) GetStaticTree();

			if (ledmObj != null)
			{
				// The SetURL key is absent when the mapper has no SetURL, so setUrl is then null.
				Hashtable treeClass = GetTreeClassInfo(ledmObj.GetType().Name);
				string setUrl = (string)treeClass["SetURL"];

				string body = ledmObj.ExtractXmlData();
				
				byte[] returnData = base.SetData(setUrl, body, setMethod, timeOut);

				return returnData;
			}

			throw new MissingFieldException("ledmObj cannot be null");
		}

        /// <summary>
        /// Method to send data to the device using a default timeout value. 
		/// This call utilizes the setUrl found as a member of the device object.
        /// </summary>
        /// <param name="ledmObj">the XmlDataModel or derived object containing the data to set to the device</param>
        /// <param name="setMethod">XmlObjectManager.SetType.HTTP_PUT for Products that
        /// support the HTTP_PUT method and the only timeout that may be generated is during
        /// a failure to contact the device.
        /// XmlObjectManager.ttSetType.HTTP_POST for Products
        /// that must wait for the settings to be applied to the device thus the timeout will
        /// occur either from an I/O error or the settings taking too long to be applied and the
        /// product returning a timeout error.
        /// </param>
        /// <returns>byte array - the response from the device.</returns>
        override public byte[] SetLedmObject(XmlDataModel ledmObj, SetType setMethod)
        {
            return this.SetLedmObject(ledmObj, setMethod, -1);
        }

        /// <summary>
        /// Method to remove a URI. This implementation does nothing.
        /// </summary>
        /// <param name="url">the uri to delete</param>
        public override void DeleteRequest(string url)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        ///  Method to get certain information about an HP tree.
        /// </summary>
        /// <param name="treeName">string containing the name (ex: "hpLjFaxOverview") of the XML tree</param>
        /// <returns>an IDictionary of information about the tree:
        /// string GetURL - the tree GET URL
        /// string SetURL - the tree SET URL
        /// string ClassName - the .NET class name of the tree
        /// string Assembly - the .NET assembly containing the class definition
        /// </returns>
        /// <exception cref="MissingMemberException">thrown if supplied treeName parameter is not found.</exception>
        private Hashtable GetTreeClassInfo(string treeName)
        {
            if (treeName != null)
            {
                // The mapper resource is deserialized again on every lookup, and the result is not
                // cached.
                using (Stream webpageMapper = Assembly.Load("PLSDMXMLObjects")
                    .GetManifestResourceStream("PLSDMXMLObjects.PageToURLMapper.xml"))
                {
                    // The following block of code searches the PageToURLMapper.xml file for
                    // the GET and SET URL.
                    try
                    {
                        Type PageToURLMapperType = typeof(PageToURLMapper);
                        XmlSerializer PageToURLMapperXmlSerializer = new XmlSerializer(PageToURLMapperType);
                        PageToURLMapper pageToURLMapper =
                            (PageToURLMapper)PageToURLMapperXmlSerializer.Deserialize(webpageMapper);

                        foreach (PageInfo pageInfo in pageToURLMapper.PageInfo)
                        {
                            // Names are compared exactly and case-sensitively. The first matching
                            // entry wins if names are duplicated.
                            if (pageInfo.name.Equals(treeName))
                            {
                                Hashtable returnVal = new Hashtable();
                                returnVal.Add("Assembly", pageInfo.assembly);
                                returnVal.Add("ClassName", pageInfo.ClassName);
                                returnVal.Add("GetURL", pageInfo.GetURL);
                                // Read-only trees have no SetURL, so callers reading "SetURL" get
                                // null for them.
                                if (pageInfo.SetURL != null)
                                {
                                    returnVal.Add("SetURL", pageInfo.SetURL);
                                }

                                return returnVal;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        StringBuilder ExceptionString = new StringBuilder();
                        ExceptionString.Append(e.Message);
                        while (e.InnerException != null)
                        {
                            ExceptionString.Append("\r\n").Append(e.InnerException.Message);
                            e = base.GetInnerException(e.InnerException);
                            if (e == null) break;
                        }
                        throw new Exception("Error while deserializing PageToURLMapper.xml: " + ExceptionString.ToString());
                    }
                }

                // This is reached when the resource parses but no entry matches treeName.
                throw new MissingMemberException(String.Format("Could not find {0} in PageToURLMapper.xml file", treeName));
            }

            throw new InvalidOperationException("'treeName' parameter cannot be null.");
        }

        /// <summary>
        /// Retrieves multiple trees from the device in one HTTP request that is sent as quickly as possible. 
        /// </summary>
        /// <param name="treeNames">array containing the names (ex: "hpLjDynamicPath") of the trees to return</param>
        /// <param name="treeObjects">array containing an XmlDataModel or derived object for each tree that was retrieved.
        /// In addition to the tree objects, the following items are also returned for each tree:
        ///
        /// Hashtable xmlObjName,For every retrieved object namespace Com.HP.HPXML the following are returned:xmlObjName.response xmlObjName.responsecode
        /// 
        /// The xmlObjName.response is the string value returned from the correpsonding class using method getResponse(). 
        /// Note that the internal DM 3.5 devtoolkit.cs creates a response string with the following format: 
        /// responsecode = response description status msg: deviceresponse
        /// For example: 
        /// HTTPResponseCode = 201 Created 
        /// HTTPResponseMsg = OK 
        /// In the above example, the responsecode = 
        /// 201 Created OK
        /// 
        /// The xmlObjName.responsecode is the int value returned corresponding to the HTTPResponseCode. 
        /// The corresponding data field is always returned, even when the HTTP connection is non-functional or unavailable. 
        /// In this case the code returned is 0 and the corresponding data XmlObject is null.
        /// </param>
        /// <returns>A boolean indicator if requested trees were retrieved</returns>
        override public bool GetMultipleTreeObjects(ArrayList treeNames, out Hashtable treeObjects, out Hashtable treeResponses, int timeOut)
        {
            // get the static tree object if it hasn't been retrieved
            if (!this._staticTreeRetrieved) 
				GetStaticTree();

            if (treeNames != null && treeNames.Count > 0)
            {
                treeObjects = new Hashtable(treeNames.Count);

                Hashtable uriCollection = new Hashtable(treeNames.Count);

                // The static tree is filled in from the cache and is not requested, so it never
                // appears in returnData or in treeResponses.
                foreach (string treeName in treeNames)
                {
                    if (treeName.Equals("hpPlsdmStaticTree"))
                    {
                        treeObjects[treeName] = this.GetStaticTreeObject();
                    }
                    else
                    {
                        Hashtable treeClass = GetTreeClassInfo(treeName);
						uriCollection[treeName] = new HPServiceCommunicator.DeviceRequest(
							(string)treeClass["GetURL"], null, null, timeOut);
                    }
                }

                Hashtable returnData = this.GetMultipleTrees(uriCollection, timeOut);
                // treeResponses is only assigned here, so the static-tree-only case still has it
                // assigned after GetMultipleTrees returns.
                treeResponses = new Hashtable(returnData.Count);

                foreach (string treeName in returnData.Keys)
                {
                    // A byte[] value means the fetch succeeded. Otherwise the value is an Int32
                    // response code.
                    if (returnData[treeName] is byte[])
                    {
                        try
                        {
                            Hashtable treeClass = GetTreeClassInfo(treeName);

                            Object[] passedData = { ((byte[])returnData[treeName]) }; // object to pass to constructor invoke

                            Assembly dmAssembly = Assembly.Load((string)treeClass["Assembly"]);
                            Type treeType = dmAssembly.GetType((string)treeClass["ClassName"]);
                            XmlDataModel treeObj = (XmlDataModel)Activator.CreateInstance(treeType, passedData);
                            if (treeObj != null)
                            {
                                treeObjects[treeName] = treeObj;
                                // 200 is recorded for every parsed tree, not the actual status
                                // returned.
                                treeResponses[treeName] = 200; // OK
                            }
                            else
                            {
                                throw new InvalidOperationException(String.Format("treeObj is null: could not instantiate object for {0}", treeType.Name));
                            }
                        }
                        // if the device throws an error (such as response code 400 - bad request) the class
                        // will generate an InnerException. The InnerException is the real exception and
                        // it needs to be thrown as opposed to the generic exception.
                        catch (Exception e)
                        {
                            // One tree failing to parse aborts the whole call, and the trees
                            // gathered so far are discarded.
                            if (e.InnerException != null) throw new Exception(e.InnerException.Message);
                            else throw new Exception(e.Message);
                        }
                    }
                    else
                    {
                        // For failed trees, the last failure's code is left in
                        // CurrentResponseCode, and earlier codes are overwritten.
                        this._currentResponseCode = ((Int32)returnData[treeName]).ToString();
                        treeResponses[treeName] = (Int32)returnData[treeName];
                        treeObjects[treeName] = null;
                    }
                }

                return true;
            }

            throw new InvalidOperationException("treeNames parameter is either null or empty");
        }

        /// <summary>
        /// Method to retrieve multiple trees from the device in one HTTP request that is sent as quickly as possible. 
        /// </summary>
        /// <param name="treeNames">array containing the names (ex: "hpLjDynamicPath") of the trees that are to be 
        /// returned</param>
        /// <param name="treeObjects">array containing an XmlDataModel or derived object for each tree that was retrieved.
        /// In addition to the tree objects, the following items are also returned for each tree:
        ///
        /// Hashtable xmlObjName,For every retrieved object namespace Com.HP.HPXML the following are returned:xmlObjName.response xmlObjName.responsecode
        /// 
        /// The xmlObjName.response is the string value returned from the correpsonding class using method getResponse(). 
        /// Note that the internal DM 3.5 devtoolkit.cs creates a response string with the following format: 
        /// responsecode = response description status msg: deviceresponse
        /// For example: 
        /// HTTPResponseCode = 201 Created 
        /// HTTPResponseMsg = OK 
        /// In the above example, the responsecode = 
        /// 201 Created OK
        /// 
        /// The xmlObjName.responsecode is the int value returned corresponding to the HTTPResponseCode. 
        /// The corresponding data field is always returned, even when the HTTP connection is non-functional or unavailable. 
        /// In this case the code returned is 0 and the corresponding data XmlObject is null.
        /// </param>
        /// <param name="treeResponses">Passed as an out parameter, this hashtable contains the responses
        /// returned from the device of retrieval requests.</param>
        /// <returns>A boolean indicator if requested trees were retrieved</returns>
        override public bool GetMultipleTreeObjects(ArrayList treeNames, out Hashtable treeObjects, out Hashtable treeResponses)
        {
            return this.GetMultipleTreeObjects(treeNames, out treeObjects, out treeResponses, -1);
        }

        /// <summary>
        /// Method to retrieve multiple trees from the device in one HTTP request that is sent as quickly as possible.
        /// </summary>
        /// <param name="treeNames">array containing the names (ex: "hpLjDynamicPath") of the trees to return</param>
        /// <param name="timeOut">number of milliseconds to wait for a response</param>
        /// <returns>Hashtable containing an XmlDataModel or derived object for each tree that was retrieved.
        ///
        /// After retrieving multiple trees, it is possible that one or more trees was returned as an HTTP response, 
        /// yet was not a valid match in the PageToURLMapper. In this case, the attribute would be replaced with 
        /// name: X-bad-data (as this is a new name). 
        /// 
        /// Finally, if any of the trees in the tree array contains trees that are not valid tree names, 
        /// then the response status of the request will be 200 (OK) and: 
        /// For LEDM Trees that are valid who's result is valid, the tree will be an XmlDataModel object. 
        /// For LEDM Trees that are valid who's result is invalid, the tree will be has a string name of “/hp/device/BadUri.” 
        /// For Non-LEDM Trees that are valid, the tree will be has a string name of “LEGACY/hp/device/BadUri.” 
        /// </returns>
        /// <exception cref="InvalidOperationException">if treeNames is null or has a count of 0</exception>
        public override Hashtable GetMultipleTreeObjects(ArrayList treeNames, int timeOut)
        {
            // get the static tree object if it hasn't been retrieved
            if (!this._staticTreeRetrieved) 
				GetStaticTree();

            if (treeNames != null && treeNames.Count > 0)
            {
                Hashtable treeObjects = new Hashtable(treeNames.Count);

                Hashtable uriCollection = new Hashtable(treeNames.Count);

                foreach (string treeName in treeNames)
                {
                    if (treeName.Equals("hpPlsdmStaticTree"))
                    {
                        treeObjects[treeName] = this.GetStaticTreeObject();
                    }
                    else
                    {
                        Hashtable treeClass = GetTreeClassInfo(treeName);
                        uriCollection[treeName] = new HPServiceCommunicator.DeviceRequest(
							(string)treeClass["GetURL"], null, null, timeOut);
                    }
                }

                Hashtable returnData = this.GetMultipleTrees(uriCollection, timeOut);

                foreach (string treeName in returnData.Keys)
                {
                    if (returnData[treeName] is byte[])
                    {
                        try
                        {
                            Hashtable treeClass = GetTreeClassInfo(treeName);

                            Object[] passedData = { ((byte[])returnData[treeName]) }; // object to pass to constructor invoke

                            Assembly dmAssembly = Assembly.Load((string)treeClass["Assembly"]);
                            Type treeType = dmAssembly.GetType((string)treeClass["ClassName"]);
                            XmlDataModel treeObj = (XmlDataModel)Activator.CreateInstance(treeType, passedData);
                            if (treeObj != null)
                            {
                                treeObjects[treeName] = treeObj;
                            }
                            else
                            {
                                throw new InvalidOperationException(String.Format("treeObj is null: could not instantiate object for {0}", treeType.Name));
                            }
                        }
                        // if the device throws an error (such as response code 400 - bad request) the class
                        // will generate an InnerException. The InnerException is the real exception and
                        // it needs to be thrown as opposed to the generic exception.
                        catch (Exception e)
                        {
                            if (e.InnerException != null) throw new Exception(e.InnerException.Message);
                            else throw new Exception(e.Message);
                        }
                    }
                    else
                    {
                        // Failed trees get no entry in the map, unlike the overload above, which
                        // stores null for them. Callers must handle a missing key.
                        this._currentResponseCode = ((Int32)returnData[treeName]).ToString();
                    }
                }

                return treeObjects;
            }

            throw new InvalidOperationException("treeNames parameter is either null or empty");
        }

        /// <summary>
        /// Method to retrieve multiple trees from the device in one HTTP request that is sent as quickly as possible.
        /// </summary>
        /// <param name="treeNames">array containing the names (ex: "hpLjDynamicPath") of the trees to return</param>
        /// <returns>Hashtable containing an XmlDataModel or derived object for each tree that was retrieved.
        ///
        /// After retrieving multiple trees, it is possible that one or more trees was returned as an HTTP response, 
        /// yet was not a valid match in the PageToURLMapper. In this case, the attribute would be replaced with 
        /// name: X-bad-data (as this is a new name). 
        /// 
        /// Finally, if any of the trees in the tree array contains trees that are not valid tree names, 
        /// then the response status of the request will be 200 (OK) and: 
        /// For LEDM Trees that are valid who's result is valid, the tree will be an XmlDataModel object. 
        /// For LEDM Trees that are valid who's result is invalid, the tree will be has a string name of “/hp/device/BadUri.” 
        /// For Non-LEDM Trees that are valid, the tree will be has a string name of “LEGACY/hp/device/BadUri.” 
        /// </returns>
        /// <exception cref="InvalidOperationException">if treeNames is null or has a count of 0</exception>
        public override Hashtable GetMultipleTreeObjects(ArrayList treeNames)
        {
            return this.GetMultipleTreeObjects(treeNames, -1);
        }

        /// <summary>
        /// Method for allowing derived classes a chance to cleanup anything they need to from within this base class.
        /// This method is invoked from the Close() method.
        /// </summary>
        override public void CleanUp() { }

        #endregion
    }
}
