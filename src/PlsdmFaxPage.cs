/*
 * Represents one page of a received fax, identified by its page number and the job's file handle.
 * Compression and file type are fixed at G4 and TIFF, and reading ColorSpace throws. PageData
 * fetches the page bytes from the device on each read. ConfirmPageReceived posts an upload
 * acknowledgement through the same object manager and returns the response code.
 */
using System;

using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	public class PlsdmFaxPage : FaxPage
	{
        private int _pageNumber;
        private string _fileHandle;
        private PlsdmXmlObjectManager _xmlObjectManager;

        public PlsdmFaxPage(int pageNumber, string fileHandle, PlsdmXmlObjectManager xmlObjectManager)
        {
            _pageNumber = pageNumber;
            _fileHandle = fileHandle;
            _xmlObjectManager = xmlObjectManager;
        }

        #region Fax Page Status Functions

        /// <summary>
        /// PageID and PageNumber return the same text. A PageID taken from here can therefore be
        /// passed back to PlsdmFaxDocument.GetFaxPage, which parses it as the page number.
        /// </summary>
        public string PageID
        {
            get
            {
                return _pageNumber.ToString();
            }
        }

        public string PageNumber
        {
            get
            {
                return _pageNumber.ToString();
            }
        }

        #endregion

        #region Fax Page Data Functions

        public FaxCompressionMethod FaxCompressionMethod
        {
            get
            {
                return FaxCompressionMethod.G4;
            }
        }

        public bool ColorSpaceSupported
        {
            get
            {
                return false;
            }
        }

        public ColorSpace ColorSpace
        {
            get
            {
                throw new NotSupportedException("ColorSpace is not supported by PLS-XML devices");
            }
        }

        // The type of file e.g. TIFF, PDF
        public FileType FileType
        {
            get
            {
                return FileType.TIFF;
            }

        }

        public byte[] PageData
        {
            get
            {
                // Each read makes a new request. For handle "A1" and page 3 the path is
                // "/RFA/RCV_FAX/A1/3".
                return _xmlObjectManager.PlsdmGetRawData("/RFA/RCV_FAX/" + _fileHandle + "/" + _pageNumber);
            }
        }
        #endregion

        public string ConfirmPageReceived()
        {
            const string CONFIRMATION_URL = "/hp/device/set_config.html";
            string responseString;

            // For handle "A1" and page 3 the form body is "FaxUploaded=A1&PageUploaded=3".
            string confirmationMessage = "FaxUploaded=" + _fileHandle + "&PageUploaded=" + _pageNumber.ToString();

            _xmlObjectManager.SetRawDataToUrl(CONFIRMATION_URL, confirmationMessage, out responseString, -1);

            // Returns the manager's response code after the post. The response body written to
            // responseString is not used.
            return _xmlObjectManager.CurrentResponseCode;
        }
	}
}
