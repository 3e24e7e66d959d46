/*
 * Covers the failure answers of PlsdmXmlObjectManager. Unknown tree or mapper names throw
 * MissingMemberException, and read-only pages throw InvalidOperationException when asked for a
 * settable mapper. A missing tree file and a device that no longer answers are told apart by
 * status code: 404 versus 0.
 */
using System;
using System.IO;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using Xunit;

namespace PLSDM.Tests
{
    public class ErrorPathTests
    {
        [Fact]
        public void UnknownNamesThrowMissingMember()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                Assert.Throws<MissingMemberException>(() => manager.GetTreeObject("hpPlsdmNoSuchTree"));
                Assert.Throws<MissingMemberException>(() => manager.GetUiElementMapper("PlsdmNoSuchPageUiElementMapper"));
            }
        }

        [Fact]
        public void ReadOnlyPagesRefuseASettableInstance()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmAlertsUiElementMapper"));
                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmErrorLogPageUiElementMapper"));
                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmDeviceSuppliesStatusPageUiElementMapper"));
            }
        }

        [Fact]
        public void MissingTreeAndUnreachableDeviceGiveNoDataAndTheirStatus()
        {
            using (SampleDevice device = new SampleDevice())
            {
                File.Delete(device.TreeFile("/hp/device/error_log.xml"));
                PlsdmXmlObjectManager manager = device.Open();
                string response;
                // GetRawData returns null and puts the HTTP status in response; the typed
                // GetTreeObject overload throws InvalidDataException for the same missing file.
                Assert.Null(manager.GetRawData("hpPlsdmErrorLog", out response, -1));
                Assert.Equal("404", response);
                Assert.Throws<InvalidDataException>(() => manager.GetTreeObject(typeof(hpPlsdmErrorLog)));
            }
            // Disposed before Open is called, so the manager has nothing to reach: the string
            // overload returns null and CurrentResponseCode reads 0.
            SampleDevice closed = new SampleDevice();
            closed.Dispose();
            PlsdmXmlObjectManager unreachable = closed.Open();
            Assert.Null(unreachable.GetTreeObject("hpPlsdmStaticTree"));
            Assert.Equal("0", unreachable.CurrentResponseCode);
        }
    }
}
