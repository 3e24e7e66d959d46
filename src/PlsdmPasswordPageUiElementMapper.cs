/*
 * Reads or updates the device security record through a single object, which it either fetches
 * from the current tree or creates as a new settable object, then writes back with WriteSettings.
 */
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	public class PlsdmPasswordPageUiElementMapper: PlsdmUiElementMapper, PasswordPageElementMapper
	{
		private hpPlsdmDeviceSecurity _deviceSecurity;
		
		public PlsdmPasswordPageUiElementMapper( XmlObjectManager xmlObjManager, bool set ) : base( xmlObjManager )
		{
			if ( set )
			{
				// In set mode the mapper starts from a new settable object rather than the current
				// tree. WriteSettings sends it using the given set method.
				_deviceSecurity = (hpPlsdmDeviceSecurity)xmlObjManager.GetNewSettableLedmObject( typeof( hpPlsdmDeviceSecurity ) );
			}
			else
			{
				_deviceSecurity = (hpPlsdmDeviceSecurity)xmlObjManager.GetTreeObject( typeof( hpPlsdmDeviceSecurity ) );
			}
		}
		
		public void WriteSettings ( XmlObjectManager.SetType setMethod )
		{
			ObjectManager.SetLedmObject( _deviceSecurity, setMethod );
		}

		public string Password
		{
			// Password reads and writes the SecurityOption member.
			get{ return _deviceSecurity.SecurityOption; }
			set{ _deviceSecurity.SecurityOption = value; }
		}

		public string ProductSerialNumber
		{
			get{ return _deviceSecurity.ProductSerialNumber; }
		}

	}
}
