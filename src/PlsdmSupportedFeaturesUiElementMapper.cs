/*
 * Answers whether each of eight device features is usable, with each property true only when the
 * static tree marks that feature both enabled and supported.
 */
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	public class PlsdmSupportedFeaturesUiElementMapper: PlsdmUiElementMapper, SupportedFeaturesElementMapper
	{
		//state
		hpPlsdmStaticTree _staticTreeObj;

		/// <summary>
		/// The static tree is fetched only when set is false; in set mode the field stays null and
		/// every property getter throws NullReferenceException.
		/// </summary>
		public PlsdmSupportedFeaturesUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager)
		{ 
			if(!set)  
			{_staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));}
		}
		/// <summary>
		/// Both flags must be true; a feature supported by the device but disabled reports false,
		/// and so does one enabled but unsupported.
		/// </summary>
		public bool IsFaxSupported
		{ get{return (_staticTreeObj.FaxFunctionalityEnabled && _staticTreeObj.FaxFunctionalitySupported); }}
            
		public bool IsReceiveFaxToPcSupported
		{ get{ return (_staticTreeObj.ReceiveFaxToPCFunctionalityEnabled && _staticTreeObj.ReceiveFaxToPCFunctionalitySupported); }}
        
		public bool IsScanSupported
		{ get{return (_staticTreeObj.ScanFunctionalityEnabled && _staticTreeObj.ScanFunctionalitySupported); }}

		public bool IsColorPrintingSupported
		{get{return (_staticTreeObj.ColorFunctionalityEnabled && _staticTreeObj.ColorFunctionalitySupported); }}

		public bool IsNetworkSupported
		{ get{return (_staticTreeObj.NetworkFunctionalityEnabled && _staticTreeObj.NetworkFunctionalitySupported); }}

		public bool IsPhotoCardSupported
		{ get{ return(_staticTreeObj.PhotoCardFunctionalityEnabled  && _staticTreeObj.PhotoCardFunctionalitySupported); }}

		public bool IsPictBridgeSupported
		{ get{return (_staticTreeObj.PictBridgeFunctionalityEnabled && _staticTreeObj.PictBridgeFunctionalitySupported); }}

		public bool IsDuplexSupported
		{ get{ return (_staticTreeObj.DuplexFunctionalityEnabled && _staticTreeObj.DuplexFunctionalitySupported); }}

	}//end of the SupportedFeaturesElementMapper class
}//end of namespace
