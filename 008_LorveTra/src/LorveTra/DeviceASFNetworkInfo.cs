/*
 * Typed read accessor over a BaseDataClass record of eight columns: five int and three string.
 * Each value is fetched by type tag and key through GetValue and cast to the property type. Both
 * constructors assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class DeviceASFNetworkInfo : BaseDataClass
	{
		public DeviceASFNetworkInfo()
		{	
			_dataClassTypeGuid = new Guid("2b9cd418-6b1a-45c9-b7e5-0e15d62b8ee8");
		}

		public DeviceASFNetworkInfo(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("2b9cd418-6b1a-45c9-b7e5-0e15d62b8ee8");
		}

		public int ASFv1Ping
		{
			get
			{
				return (int)GetValue("int", "ASFv1 Ping");
			}
			set
			{
				
			}
		}

		public int ASFv1RemoteControl
		{
			get
			{
				return (int)GetValue("int", "ASFv1 Remote Control");
			}
			set
			{
				
			}
		}

		public int ASFv2Ping
		{
			get
			{
				return (int)GetValue("int", "ASFv2 Ping");
			}
			set
			{
				
			}
		}

		public int ASFv2RemoteControl
		{
			get
			{
				return (int)GetValue("int", "ASFv2 Remote Control");
			}
			set
			{
				
			}
		}

		public string IANANumber
		{
			get
			{
				// IANANumber is returned as a string, so a numeric value stored under this key
				// would make the cast throw InvalidCastException.
				return (string)GetValue("string", "IANA Number");
			}
			set
			{
				
			}
		}

		public string IPAddress
		{
			get
			{
				return (string)GetValue("string", "IP Address");
			}
			set
			{
				
			}
		}

		public string MACAddress
		{
			get
			{
				return (string)GetValue("string", "MAC Address");
			}
			set
			{
				
			}
		}

		public int OEMCapabilities
		{
			get
			{
				// OEMCapabilities comes back as a single int, with no decoding into parts here.
				return (int)GetValue("int", "OEM Capabilities");
			}
			set
			{
				
			}
		}
	}
}
