using System;
using System.Collections;

using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Implements the fax receive element mapper for a PLSDM Printer
    /// </summary>
    public class PlsdmFaxReceiveElementMapper : PlsdmUiElementMapper, FaxReceiveElementMapper
    {
        #region Private Instance Variables
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmFaxTasks _faxTasks;
        #endregion

        public PlsdmFaxReceiveElementMapper(XmlObjectManager xmlObjManager, bool set)
            :base(xmlObjManager)
        {
            // In set mode no tree is read, so the getters and the guards in SetFaxUploadEnabled
            // and SetFaxForwardEnabled would hit null fields.
            if (!set)
            {
                ArrayList types = new ArrayList();
                types.Add(hpPlsdmStaticTree.TopLevelTag);
                types.Add(hpPlsdmFaxTasks.TopLevelTag);

                Hashtable multipleObjects = xmlObjManager.GetMultipleTreeObjects(types);

                _staticTreeObj = (hpPlsdmStaticTree)multipleObjects[hpPlsdmStaticTree.TopLevelTag];
                _faxTasks = (hpPlsdmFaxTasks)multipleObjects[hpPlsdmFaxTasks.TopLevelTag];
            }
        }

        /// <summary>
        /// Returns whether this product supports fax
        /// </summary>
        public bool IsFaxSupported
        {
            get
            {
                return _staticTreeObj.FaxFunctionalitySupported;
            }
        }

        /// <summary>
        /// Returns whether or not fax is enabled. If fax is supported it will always be enabled
        /// </summary>
        public bool IsFaxEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns whether or not the printer supports uploading faxes
        /// </summary>
        public bool IsFaxUploadSupported
        {
            get
            {
                // Upload counts as supported only when the device both supports and enables
                // receive to PC.
                return _staticTreeObj.ReceiveFaxToPCFunctionalitySupported && _staticTreeObj.ReceiveFaxToPCFunctionalityEnabled;
            }
        }

        /// <summary>
        /// Is currently uploading faxes enabled
        /// </summary>
        public bool IsFaxUploadEnabled
        {
            get
            {
                return _faxTasks.IsFaxUploadEnabled;
            }
        }

        /// <summary>
        /// Sets the fax upload hostname. Only to be used when fax upload is not currently set
        /// </summary>
        /// <param name="hostname">hostname of this machine</param>
        /// <returns>true if write is successful</returns>
        public bool SetFaxUploadEnabled(string hostname)
        {
            // Only do it if we're not already set
            if (!String.IsNullOrEmpty(hostname) &&
                String.IsNullOrEmpty(_faxTasks.FaxMasterHostname))
            {
                // A fresh settable object replaces the read one, so later getters return the
                // values written here, not a new read from the device.
                _faxTasks = (hpPlsdmFaxTasks)base.ObjectManager.GetNewSettableLedmObject(typeof(hpPlsdmFaxTasks));

                _faxTasks.IsFaxUploadEnabled = true;
                _faxTasks.FaxMasterHostname = hostname;

                // Upload and forwarding are mutually exclusive, so forwarding is cleared in the
                // same write.
                _faxTasks.IsFaxForwardEnabled = false;
                _faxTasks.FaxForwardNumber = String.Empty;

                base.WriteSettings(_faxTasks, XmlObjectManager.SetType.REMOTE_SET);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the hostname faxes are currently uploaded to
        /// </summary>
        public string FaxMasterHostname
        {
            get
            {
                return _faxTasks.FaxMasterHostname;
            }
        }

        /// <summary>
        /// Is fax forwarding currently enabled
        /// </summary>
        public bool IsFaxForwardEnabled
        {
            get
            {
                return _faxTasks.IsFaxForwardEnabled;
            }
        }

        /// <summary>
        /// Gets or sets the fax forward number
        /// </summary>
        public string FaxForwardNumber
        {
            get
            {
                return _faxTasks.FaxForwardNumber;
            }
            set
            {
                // Each set writes to the device at once with a new object that holds only the
                // forward number.
                _faxTasks = (hpPlsdmFaxTasks)base.ObjectManager.GetNewSettableLedmObject(typeof(hpPlsdmFaxTasks));
                _faxTasks.FaxForwardNumber = value;
                base.WriteSettings(_faxTasks, XmlObjectManager.SetType.REMOTE_SET);
            }
        }

        /// <summary>
        /// Enable fax forward
        /// </summary>
        /// <param name="forwardNumber">the fax number to forward calls to</param>
        /// <returns>true if write is successful</returns>
        public bool SetFaxForwardEnabled(string forwardNumber)
        {
            // A null or empty number is rejected. Nothing is written if forwarding is already on.
            if (!String.IsNullOrEmpty(forwardNumber) &&
                !_faxTasks.IsFaxForwardEnabled)
            {
                _faxTasks = (hpPlsdmFaxTasks)base.ObjectManager.GetNewSettableLedmObject(typeof(hpPlsdmFaxTasks));

                _faxTasks.IsFaxForwardEnabled = true;
                _faxTasks.FaxForwardNumber = forwardNumber;

                // because they are forwarding instead of sending to a pc
                _faxTasks.IsFaxUploadEnabled = false;
                _faxTasks.FaxMasterHostname = String.Empty;

                base.WriteSettings(_faxTasks, XmlObjectManager.SetType.REMOTE_SET);

                return true;
            }

            return false;
        }

        /// <summary>
        /// sets fax to print but not upload or forward. Trys to do in one call to cut down on http calls
        /// </summary>
        public void SetFaxToPrint()
        {
            // Clears all four receive fields in one REMOTE_SET write.
            _faxTasks = (hpPlsdmFaxTasks)base.ObjectManager.GetNewSettableLedmObject(typeof(hpPlsdmFaxTasks));

            _faxTasks.IsFaxForwardEnabled = false;

            _faxTasks.IsFaxUploadEnabled = false;
            _faxTasks.FaxMasterHostname = String.Empty;

            _faxTasks.FaxForwardNumber = String.Empty;

            base.WriteSettings(_faxTasks, XmlObjectManager.SetType.REMOTE_SET);
        }
  
    }
}
