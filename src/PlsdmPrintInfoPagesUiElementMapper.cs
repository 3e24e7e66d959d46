/*
 * Sends print requests for internal reports to the device, one report per call. For each report
 * the static tree supplies a support flag and the code the device expects. Each Print method
 * copies that code as text into the shared print-info object and sends it at once, or throws
 * NotSupportedException when the flag is off, and the matching Supported property lets callers
 * check first. Instances can only be built with set false, yet the print methods still write to
 * the device.
 */
using System;
using System.Xml.Serialization;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using Com.HP.HPXML.Mapper;
using UiElementMapper = Com.HP.HPXML.Mapper.UiElementMapper;

#pragma warning disable 0618        // i don't much like this literal way of turning off warnings

namespace Com.HP.HPXML.Mapper
{
    public class PlsdmPrintInfoPagesUiElementMapper : PlsdmUiElementMapper, PrintInfoPagesPageElementMapper
    {
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmPrintInfoPages _printInfoPagesTreeObj;

        public PlsdmPrintInfoPagesUiElementMapper(XmlObjectManager xmlObjManager, bool set) :
        base(xmlObjManager)
        {

            if (set)
            {
                // Write mode is refused; the print methods below are the only writes this mapper
                // makes.
                throw new InvalidOperationException("cannot set elements into PrintInfoPagesPageElementMapper");
            }

            // The settable object is created even in read mode because the print methods send it.
            _printInfoPagesTreeObj = (hpPlsdmPrintInfoPages)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmPrintInfoPages));
            // Every Print method reads its flag and page code from this one tree, loaded once when
            // the mapper is built.
            _staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject("hpPlsdmStaticTree");

        }

        public bool ConfigPageReportSupported
        {
            get { return _staticTreeObj.PrintInfoConfigPageSupported; }
        }
        /// <summary>
        /// For example, with PrintInfoConfigPageSupported true, the config page code is written
        /// into PrintInternalPage as its ToString text and the object is sent; with it false
        /// nothing is sent and the call throws.
        /// </summary>
        public void PrintConfigPageReport()
        {
            if (_staticTreeObj.PrintInfoConfigPageSupported)
            {
                _printInfoPagesTreeObj.PrintInternalPage = _staticTreeObj.PrintInfoConfigPage.ToString();
                // Sent at once through the one-argument SetLedmObject call, with no WriteSettings
                // step.
                ObjectManager.SetLedmObject(_printInfoPagesTreeObj);
            }
            else
            {
                throw new NotSupportedException("PrintConfigPageReport is not supported by device.");
            }
        }

        public bool DemoPageReportSupported
        {
            get { return _staticTreeObj.PrintInfoDemoPageSupported; }
        }
        public void PrintDemoPageReport()
        {
            if (_staticTreeObj.PrintInfoDemoPageSupported)
            {
                // Each report overwrites PrintInternalPage on the same shared object, so it holds
                // only the latest requested page code.
                _printInfoPagesTreeObj.PrintInternalPage = _staticTreeObj.PrintInfoDemoPage.ToString();
                ObjectManager.SetLedmObject(_printInfoPagesTreeObj);
            }
            else
            {
                throw new NotSupportedException("PrintDemoPageReport is not supported by device.");
            }
        }

        public bool PCLFontReportSupported
        {
            get { return _staticTreeObj.PrintInfoPCLFontListSupported; }
        }
        public void PrintPCLFontReport()
        {
            if (_staticTreeObj.PrintInfoPCLFontListSupported)
            {
                // The PCL, PCL XL and PostScript font lists each have their own flag and code,
                // checked independently, so one can be refused while another is sent.
                _printInfoPagesTreeObj.PrintInternalPage = _staticTreeObj.PrintInfoPCLFontList.ToString();
                ObjectManager.SetLedmObject(_printInfoPagesTreeObj);
            }
            else
            {
                throw new NotSupportedException("PrintPCLFontReport is not supported by device.");
            }
        }

        public bool PclXLFontReportSupported
        {
            get { return _staticTreeObj.PrintInfoPclXLFontListSupported; }
        }
        public void PrintPclXLFontReport()
        {
            if (_staticTreeObj.PrintInfoPclXLFontListSupported)
            {
                _printInfoPagesTreeObj.PrintInternalPage = _staticTreeObj.PrintInfoPclXLFontList.ToString();
                ObjectManager.SetLedmObject(_printInfoPagesTreeObj);
            }
            else
            {
                throw new NotSupportedException("PrintPclXLFontReport is not supported by device.");
            }
        }

        public bool PSFontReportSupported
        {
            get { return _staticTreeObj.PrintInfoPSFontListSupported; }
        }
        public void PrintPSFontReport()
        {
            if (_staticTreeObj.PrintInfoPSFontListSupported)
            {
                _printInfoPagesTreeObj.PrintInternalPage = _staticTreeObj.PrintInfoPSFontList.ToString();
                ObjectManager.SetLedmObject(_printInfoPagesTreeObj);
            }
            else
            {
                // The exception message names the method, so a caller catching
                // NotSupportedException can tell which report was refused.
                throw new NotSupportedException("PrintPSFontReport is not supported by device.");
            }
        }

        public bool MenuStructureReportSupported
        {
            get { return _staticTreeObj.PrintInfoMenuStructureSupported; }
        }
        public void PrintMenuStructureReport()
        {
            if (_staticTreeObj.PrintInfoMenuStructureSupported)
            {
                _printInfoPagesTreeObj.PrintInternalPage = _staticTreeObj.PrintInfoMenuStructure.ToString();
                ObjectManager.SetLedmObject(_printInfoPagesTreeObj);
            }
            else
            {
                throw new NotSupportedException("PrintMenuStructureReport is not supported by device.");
            }
        }

        public bool SuppliesStatusReportSupported
        {
            get { return _staticTreeObj.PrintInfoSuppliesStatusReportSupported; }
        }
        public void PrintSuppliesStatusReport()
        {
            if (_staticTreeObj.PrintInfoSuppliesStatusReportSupported)
            {
                // The supplies status report follows the same pattern: one immediate send, with no
                // return value to confirm printing.
                _printInfoPagesTreeObj.PrintInternalPage = _staticTreeObj.PrintInfoSuppliesStatusReport.ToString();
                ObjectManager.SetLedmObject(_printInfoPagesTreeObj);
            }
            else
            {
                throw new NotSupportedException("PrintSuppliesStatusReport is not supported by device.");
            }
        }

    } // class PlsdmPrintInfoPagesUiElementMapper
} // nmespace Com.HP.HPXML.Mapper
