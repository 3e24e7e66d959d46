/*
 * Maps fax-upload state and received fax documents from three device trees that the read-mode
 * constructor fetches together. Capability flags come from the static tree, the upload switch and
 * master hostname from the fax tasks tree, and document entries from the upload list. Before the
 * first document access, each instance posts a FaxUpload value to the device's config page once
 * and records this in _faxUploadActivated. Enabling upload edits the fax tasks object and writes
 * it back remotely at once.
 */
using System;
using System.Collections;



using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;


namespace Com.HP.HPXML.Mapper
{
	public class PlsdmFaxUploadElementMapper : PlsdmUiElementMapper, FaxUploadElementMapper
	{

    // tree objects
    private hpPlsdmStaticTree _staticTreeObj;
    private hpPlsdmFaxUploadList _faxUploadList;
    private hpPlsdmFaxTasks _faxTasks;
    private bool _faxUploadActivated;

    private PlsdmXmlObjectManager _xmlObjectManager;

    // Constructor
    public PlsdmFaxUploadElementMapper(XmlObjectManager xmlObjManager, bool set) :
    base(xmlObjManager)
    {
      // With set true nothing is loaded, so the tree fields stay null and every member that reads
      // them needs a read-mode instance.
      if (!set)
      {
        // The cast throws InvalidCastException if the manager is not a PlsdmXmlObjectManager; the
        // raw posts and the document objects rely on this type.
        _xmlObjectManager = (PlsdmXmlObjectManager)xmlObjManager;

        // instantiate internal vars
        ArrayList treeList = new ArrayList();
        treeList.Add("hpPlsdmStaticTree");
        treeList.Add("hpPlsdmFaxUploadList");
        treeList.Add("hpPlsdmFaxTasks");

        Hashtable responses = xmlObjManager.GetMultipleTreeObjects(treeList, 120000);

        _staticTreeObj = (hpPlsdmStaticTree)responses["hpPlsdmStaticTree"];
        _faxUploadList = (hpPlsdmFaxUploadList)responses["hpPlsdmFaxUploadList"];
        _faxTasks = (hpPlsdmFaxTasks)responses["hpPlsdmFaxTasks"];

        _faxUploadActivated = false;
      }
    }

    public bool IsFaxSupported
    {
      get { return (_staticTreeObj.FaxFunctionalitySupported); }
    }

    public bool IsFaxEnabled
    {
      get { return true; }
    }

    public bool IsFaxUploadSupported
    {
      // Upload counts as supported only if the device both supports and enables receive-fax-to-PC.
      get { return ( _staticTreeObj.ReceiveFaxToPCFunctionalitySupported && _staticTreeObj.ReceiveFaxToPCFunctionalityEnabled); }
    }

    public bool IsFaxUploadEnabled
    {
      get { return _faxTasks.IsFaxUploadEnabled; }
    }

    public bool SetFaxUploadEnabled(string hostname)
    {
      bool success = false;

      // A null or empty hostname, or upload already on, returns false and nothing is written.
      if ((!string.IsNullOrEmpty(hostname)) && (!_faxTasks.IsFaxUploadEnabled))
      {
          _faxTasks.IsFaxUploadEnabled = true;
          _faxTasks.FaxMasterHostname = hostname;
          // Sent immediately as a remote set; the hostname is not checked beyond being non-empty.
          WriteSettings(_faxTasks, XmlObjectManager.SetType.REMOTE_SET);
          success = true;
      }
      return success;
    }

    public string FaxMasterHostname
    {
      get { return _faxTasks.FaxMasterHostname; }
    }

    public FaxDocument[] FaxDocuments
    {
      get
      {
        if (!_faxUploadActivated)
        {
           string strTemp;
           // The activation body is the static tree's value turned into text with ToString, and
           // the response text in strTemp is ignored.
           string strBody = "FaxUpload=" + _staticTreeObj.FaxUploadStateActiveSupport.ToString();
          _xmlObjectManager.SetRawDataToUrl("/hp/device/set_config.html", strBody, out strTemp, -1);
          _faxUploadActivated = true;
        }

        if (_faxUploadList.FaxUploadList != null && _faxUploadList.FaxUploadList.Length > 0)
        {
          object[] returnArray = null;
          // Starts as null and grows by one slot per entry, so an upload list of three entries
          // ends as a three-element PlsdmFaxDocument array.
          Array faxDocArray = returnArray;

          foreach (NewFaxType pfd in _faxUploadList.FaxUploadList)
          {
            GrowArrayByOne(ref faxDocArray, typeof(PlsdmFaxDocument));
            AddEntryToEndOfArray(ref faxDocArray, new PlsdmFaxDocument(pfd, _xmlObjectManager));
          }
          if (faxDocArray != null)
          {
            return (PlsdmFaxDocument[])faxDocArray;
          }
        }
        // An absent or empty upload list yields null, not an empty array.
        return null;
      }
    }

    public FaxDocument GetFaxDocument(String documentID)
    {
      if (!_faxUploadActivated)
      {
        string strTemp;
        string strBody = "FaxUpload=" + _staticTreeObj.FaxUploadStateActiveSupport.ToString();
        _xmlObjectManager.SetRawDataToUrl("/hp/device/set_config.html", strBody, out strTemp, -1);
        _faxUploadActivated = true;
      }

      if (documentID != null)
      {
        if (_faxUploadList.FaxUploadList != null && _faxUploadList.FaxUploadList.Length > 0)
        {
          foreach (NewFaxType pfd in _faxUploadList.FaxUploadList)
          {
            // Returns the first entry whose FileHandle equals the ID exactly; no match or a null
            // ID gives null.
            if (documentID.Equals(pfd.FileHandle))
            {
              return new PlsdmFaxDocument(pfd, _xmlObjectManager);
            }
          }
        }
      }
      return null;
    }
  }
}
