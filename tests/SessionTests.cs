/*
 * Opens the manager three ways against the same sample device copy: over the network by host and
 * port, directly on the copied folder, and through a FolderLaserJetService with a ClientDevice.
 * Each session reads the static tree to show the connection works. The folder session also writes
 * a raw body and checks the file, and the service session shows that a manager built as
 * disconnected returns null trees.
 */
using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.HPXML.PLSXML;
using PlsdmDevice;
using Xunit;

namespace PLSDM.Tests
{
    public class SessionTests
    {
        [Fact]
        public void NetworkSessionReadsTheStaticTree()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                hpPlsdmStaticTree tree = (hpPlsdmStaticTree)manager.GetTreeObject("hpPlsdmStaticTree");
                Assert.True(tree.FaxFunctionalitySupported);
                Assert.True(manager.Device.IsNetworked);
                Assert.Equal("200", manager.CurrentResponseCode);
            }
        }

        [Fact]
        public void FolderSessionReadsTheStaticTreeAndWritesTheBodyToItsFile()
        {
            using (SampleDevice device = new SampleDevice())
            {
                // The folder path is given with backslash separators, and host and port are passed
                // as null.
                PlsdmXmlObjectManager manager = new PlsdmXmlObjectManager(device.Folder.Replace('/', '\\'), null, null);
                hpPlsdmStaticTree tree = (hpPlsdmStaticTree)manager.GetTreeObject(typeof(hpPlsdmStaticTree));
                Assert.True(tree.ColorFunctionalitySupported);
                Assert.False(manager.Device.IsNetworked);

                string response;
                // On a folder session, SetRawDataToUrl replaces the tree file with exactly the
                // body given and reports "200".
                manager.SetRawDataToUrl("/hp/device/device_security.xml", "<hpPlsdmDeviceSecurity />", out response, -1);
                Assert.Equal("200", response);
                Assert.Equal("<hpPlsdmDeviceSecurity />", System.IO.File.ReadAllText(device.TreeFile("/hp/device/device_security.xml")));
            }
        }

        [Fact]
        public void ServiceSessionReadsTheStaticTreeOnlyWhenConnected()
        {
            using (SampleDevice device = new SampleDevice())
            {
                FolderLaserJetService service = new FolderLaserJetService(device.Folder);
                PlsdmXmlObjectManager manager = new PlsdmXmlObjectManager(new ClientDevice(false), "device-1", service, true);
                hpPlsdmStaticTree tree = (hpPlsdmStaticTree)manager.GetTreeObject("hpPlsdmStaticTree");
                Assert.True(tree.DuplexFunctionalityEnabled);
                Assert.Equal("CNB8K12345", ((hpPlsdmDeviceSecurity)manager.GetTreeObject("hpPlsdmDeviceSecurity")).ProductSerialNumber);

                // The same service is used with false as the last argument; IsDeviceConnected is
                // then false, and GetTreeObject returns null instead of throwing.
                PlsdmXmlObjectManager disconnected = new PlsdmXmlObjectManager(new ClientDevice(false), "device-1", service, false);
                Assert.False(disconnected.IsDeviceConnected);
                Assert.Null(disconnected.GetTreeObject("hpPlsdmStaticTree"));
            }
        }
    }
}
