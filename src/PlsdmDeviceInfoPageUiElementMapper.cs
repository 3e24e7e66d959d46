using System;
using System.Collections;
using Com.HP.HPXML.PLSXML;
using System.Web;

namespace Com.HP.HPXML.Mapper
{

    /// <summary>
    /// mapper for the device info page using the PLSDM namespace
    /// </summary>
    public class PlsdmDeviceInfoPageUiElementMapper : PlsdmUiElementMapper, DeviceInfoPageElementMapper
    {
        /// <summary>
        /// _devInfoDyn holds the editable identity strings, and _staticTreeObj supplies the maximum
        /// length allowed for each one.
        /// </summary>
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmDeviceInfo _devInfoDyn;

        /// <summary>
        /// Constructor for the mapper
        /// </summary>
        /// <param name="xmlObjManager">
        /// data object manager
        /// </param>
        /// <param name="set">
        /// flag to indicate if set methods are to be used
        /// </param>
        public PlsdmDeviceInfoPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
        {
            // In set mode a fresh settable object is requested so that WriteSettings only sends
            // what the setters changed.
            if (set)
            {
                _devInfoDyn = (hpPlsdmDeviceInfo)(xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmDeviceInfo)));
                _staticTreeObj = (hpPlsdmStaticTree)(xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree)));
            }
            else
            {
                ArrayList searchList = new ArrayList();
                searchList.Add("hpPlsdmStaticTree");
                searchList.Add("hpPlsdmDeviceInfo");

                Hashtable resultHash = xmlObjManager.GetMultipleTreeObjects(searchList);
                _staticTreeObj = (hpPlsdmStaticTree)resultHash["hpPlsdmStaticTree"];
                _devInfoDyn = (hpPlsdmDeviceInfo)resultHash["hpPlsdmDeviceInfo"];
            }
        }

        /// <summary>
        /// Writes out all the settings that have been modified through setter methods
        /// </summary>
        /// <param name="setMethod">
        /// which set method to invoke to handle the setting of data modifiled this way
        /// </param>
        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            ObjectManager.SetLedmObject(_devInfoDyn, setMethod);
        }

        /// <summary>
        /// gets/sets the device description
        /// </summary>
        public string DeviceDescription
        {
            // Values are stored URL encoded and decoded on read, so callers always see and supply
            // plain text.
            get { return HttpUtility.UrlDecode(_devInfoDyn.DeviceDescription); }
            set
            {
                // The length is checked on the plain value before encoding, so the encoded string
                // that is stored may be longer than the limit. A null value throws
                // NullReferenceException here.
                if (value.Length <= DeviceDescriptionStringLength)
                {
                    _devInfoDyn.DeviceDescription = HttpUtility.UrlEncode(value);
                }
                else
                {
                    // The message says "less than or equal", which matches the <= check above.
                    throw new OverflowException(String.Format("string length of DeviceDescription field must be less than or equal to {0}", DeviceDescriptionStringLength));
                }
            }
        }

        /// <summary>
        /// gets/sets the asset number
        /// </summary>
        public string AssetNumber
        {
            get { return HttpUtility.UrlDecode(_devInfoDyn.AssetNumber); }
            set
            {
                if (value.Length <= AssetNumberStringLength)
                {
                    _devInfoDyn.AssetNumber = HttpUtility.UrlEncode(value);
                }
                else
                {
                    throw new OverflowException(String.Format("string length of AssetNumber field must be less than or equal to {0}", AssetNumberStringLength));
                }
            }
        }

        /// <summary>
        /// gets/sets the company name
        /// </summary>
        public string CompanyName
        {
            get { return HttpUtility.UrlDecode(_devInfoDyn.CompanyName); }
            set
            {
                if (value.Length <= CompanyNameStringLength)
                {
                    _devInfoDyn.CompanyName = HttpUtility.UrlEncode(value);
                }
                else
                {
                    throw new OverflowException(String.Format("string length of CompanyName field must be less than or equal to {0}", CompanyNameStringLength));
                }
            }
        }

        /// <summary>
        /// gets/sets the contact person
        /// </summary>
        public string ContactPerson
        {
            get { return HttpUtility.UrlDecode(_devInfoDyn.ContactPerson); }
            set
            {
                if (value.Length <= ContactPersonStringLength)
                {
                    _devInfoDyn.ContactPerson = HttpUtility.UrlEncode(value);
                }
                else
                {
                    throw new OverflowException(String.Format("string length of ContactPerson field must be less than or equal to {0}", ContactPersonStringLength));
                }
            }
        }

        /// <summary>
        /// gets the DeviceDescription string length
        /// </summary>
        public int DeviceDescriptionStringLength
        {
            get { return _staticTreeObj.DeviceDescriptionStringLength; }
        }

        /// <summary>
        /// gets the AssetNumber string length
        /// </summary>
        public int AssetNumberStringLength
        {
            get { return _staticTreeObj.AssetNumberStringLength; }
        }

        /// <summary>
        /// gets the CompanyName string length
        /// </summary>
        public int CompanyNameStringLength
        {
            get { return _staticTreeObj.CompanyNameStringLength; }
        }

        /// <summary>
        /// gets the ContactPerson string length
        /// </summary>
        public int ContactPersonStringLength
        {
            get { return _staticTreeObj.ContactPersonStringLength; }
        }

    }

}
