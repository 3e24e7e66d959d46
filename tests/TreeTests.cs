/*
 * Covers the manager's tree access: reads by name or by type, batch reads with a status per tree,
 * raw objects and bytes, every kind of set, and new settable objects. Each set is followed by a
 * fresh read of the device security tree through ReadPassword, so a write only counts once it has
 * reached the device copy. Security builds the minimal XML body used by the raw set calls.
 */
using System.Collections;
using System.IO;
using System.Text;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using Com.HP.HPXML.PLSXML.StaticTree;
using Xunit;

namespace PLSDM.Tests
{
    public class TreeTests
    {
        [Fact]
        public void GetTreeObjectByNameAndByType()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                Assert.Equal("admin", ((hpPlsdmDeviceSecurity)manager.GetTreeObject("hpPlsdmDeviceSecurity")).SecurityOption);
                // A lookup by Type gives the same kind of object as a lookup by name; the sample
                // error log holds two entries.
                Assert.Equal(2, ((hpPlsdmErrorLog)manager.GetTreeObject(typeof(hpPlsdmErrorLog))).ErrorLogData.Length);
            }
        }

        [Fact]
        public void GetMultipleTreeObjectsGivesTheStatusOfATreeTheDeviceLacks()
        {
            using (SampleDevice device = new SampleDevice())
            {
                // The supplies file is deleted before Open, so the device answers 404 for that
                // tree.
                File.Delete(device.TreeFile("/hp/device/supplies_status.xml"));
                PlsdmXmlObjectManager manager = device.Open();
                ArrayList names = new ArrayList { "hpPlsdmStaticTree", "hpPlsdmDeviceSecurity", "hpPlsdmSuppliesStatus" };

                Hashtable objects, responses;
                // The out-parameter form still returns true with one tree missing; it stores null
                // for that tree and keeps each status code in responses.
                Assert.True(manager.GetMultipleTreeObjects(names, out objects, out responses));
                Assert.IsType<hpPlsdmStaticTree>(objects["hpPlsdmStaticTree"]);
                Assert.IsType<hpPlsdmDeviceSecurity>(objects["hpPlsdmDeviceSecurity"]);
                Assert.Null(objects["hpPlsdmSuppliesStatus"]);
                Assert.Equal(200, responses["hpPlsdmDeviceSecurity"]);
                Assert.Equal(404, responses["hpPlsdmSuppliesStatus"]);

                // The Hashtable form drops the missing tree entirely and leaves "404" in
                // CurrentResponseCode.
                Hashtable trees = manager.GetMultipleTreeObjects(names);
                Assert.IsType<hpPlsdmDeviceSecurity>(trees["hpPlsdmDeviceSecurity"]);
                Assert.False(trees.ContainsKey("hpPlsdmSuppliesStatus"));
                Assert.Equal("404", manager.CurrentResponseCode);
            }
        }

        [Fact]
        public void RawObjectsAndData()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                string response;
                // A read by the name "StaticTree" returns a Phx whose XML is intact and leaves
                // response null, while the named security tree below reports "200".
                Phx raw = (Phx)manager.GetRawXmlObject("StaticTree", out response, -1);
                Assert.Null(response);
                Assert.Contains("<ScanFunctionalitySupported>true</ScanFunctionalitySupported>", raw.ExtractXmlData());

                hpPlsdmDeviceSecurity security = (hpPlsdmDeviceSecurity)manager.GetRawXmlObject("hpPlsdmDeviceSecurity", out response, -1);
                Assert.Equal("CNB8K12345", security.ProductSerialNumber);
                Assert.Equal("200", response);

                byte[] file = File.ReadAllBytes(device.TreeFile("/hp/device/error_log.xml"));
                // Both raw byte reads, one by tree name and one by URL, return the file contents
                // byte for byte.
                Assert.Equal(file, manager.GetRawData("hpPlsdmErrorLog", out response, -1));
                Assert.Equal(file, manager.PlsdmGetRawData("/hp/device/error_log.xml"));
            }
        }

        [Fact]
        public void EverySetReachesTheDevice()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                string response;

                // Each set variant is followed by a read of the security option, which shows that
                // the body reached the device.
                manager.SetRawDataToUrl("/hp/device/device_security.xml", Security("url"), out response, -1);
                Assert.Equal("url", ReadPassword(manager));

                manager.SetRawDataToTreeName("hpPlsdmDeviceSecurity", Security("tree name"), out response, -1);
                Assert.Equal("tree name", ReadPassword(manager));

                hpPlsdmDeviceSecurity security = new hpPlsdmDeviceSecurity();
                security.SecurityOption = "raw object";
                manager.SetRawXmlObject(security, out response, -1);
                Assert.Equal("raw object", ReadPassword(manager));

                manager.SetLedmObject("hpPlsdmNetIdentification", "<hpPlsdmNetIdentification><HostName>name and body</HostName></hpPlsdmNetIdentification>", XmlObjectManager.SetType.HTTP_PUT);
                Assert.Equal("name and body", ((hpPlsdmNetIdentification)manager.GetTreeObject("hpPlsdmNetIdentification")).HostName);

                security.SecurityOption = "object";
                // The POST sends the object, which carries only the option set on it, and the
                // serial number is still present afterwards.
                manager.SetLedmObject(security, XmlObjectManager.SetType.HTTP_POST);
                Assert.Equal("object", ReadPassword(manager));
                Assert.Equal("CNB8K12345", ((hpPlsdmDeviceSecurity)manager.GetTreeObject("hpPlsdmDeviceSecurity")).ProductSerialNumber);
            }
        }

        [Fact]
        public void NewSettableObjectSendsOnlyWhatWasSet()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                hpPlsdmDeviceSecurity security = (hpPlsdmDeviceSecurity)manager.GetNewSettableLedmObject("hpPlsdmDeviceSecurity");
                // A new settable object starts with no fields, so its XML holds only the one field
                // set on it.
                Assert.Null(security.ProductSerialNumber);
                security.SecurityOption = "new";
                Assert.Equal("<hpPlsdmDeviceSecurity><SecurityOption>new</SecurityOption></hpPlsdmDeviceSecurity>", security.ExtractXmlData());
            }
        }

        /// <summary>
        /// Wraps a value as the only SecurityOption element of a device security body.
        /// </summary>
        private static string Security(string password)
        {
            return "<hpPlsdmDeviceSecurity><SecurityOption>" + password + "</SecurityOption></hpPlsdmDeviceSecurity>";
        }

        private static string ReadPassword(PlsdmXmlObjectManager manager)
        {
            // A new GetTreeObject call each time means the value comes from the device, not from
            // an earlier object.
            return ((hpPlsdmDeviceSecurity)manager.GetTreeObject("hpPlsdmDeviceSecurity")).SecurityOption;
        }
    }
}
