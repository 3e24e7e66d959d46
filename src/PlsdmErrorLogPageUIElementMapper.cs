using System;
using System.Text;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper {
/// <summary>
/// This class reads the error log from the PLS/DM data model.
/// </summary>
public class PlsdmErrorLogPageUiElementMapper : PlsdmUiElementMapper, ErrorLogPageElementMapper {

    #region Object declarations
    private hpPlsdmErrorLog _errorLog;
    #endregion

    /// <summary>
    /// This mapper is read-only; asking for a settable instance throws at construction.
    /// </summary>
    public PlsdmErrorLogPageUiElementMapper(XmlObjectManager xmlObjManager, bool set): base(xmlObjManager) {
        if (set) {
            throw new System.InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");
        }
        _errorLog = (hpPlsdmErrorLog) xmlObjManager.GetTreeObject(typeof(hpPlsdmErrorLog));
    }

    /// <summary>
    /// Provide an accessor for the array of strings that form the error log.
    /// </summary>
    public string ErrorLogData {
        get {
            // A missing log gives null rather than an empty string.
            if (_errorLog.ErrorLogData == null) {
                return null;
            }
            StringBuilder sb = new StringBuilder(_errorLog.ErrorLogData.Length);
            foreach (String line in _errorLog.ErrorLogData) {
                // Each entry becomes one tab-indented line ending in CRLF.
                sb.Append("\t").Append(line).Append("\r\n");
            }
            return sb.ToString();
        }
    }
}
}
