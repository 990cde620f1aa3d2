/*
 * Typed read accessor over a BaseDataClass record of twenty columns: fifteen string and five int.
 * Each getter passes a type tag and a column key to GetValue and casts the returned object to the
 * property type, so the tag, the key and the cast must agree. Both constructors write the same
 * type GUID into _dataClassTypeGuid. The one that takes DataClassRowData first hands the data to
 * the base constructor.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class AeXACTCPIP : BaseDataClass
	{
		public AeXACTCPIP()
		{	
			_dataClassTypeGuid = new Guid("37974fb9-e60e-4027-b72d-19e3f088a6a5");
		}

		public AeXACTCPIP(DataClassRowData data)
			: base(data)
		{
			// The base constructor runs before this body, so _dataClassTypeGuid is assigned only
			// after base(data) has finished with the row data.
			_dataClassTypeGuid = new Guid("37974fb9-e60e-4027-b72d-19e3f088a6a5");
		}

		public string DefaultGateway
		{
			get
			{
				// The key is the spaced column name "Default Gateway", not the property name.
				// Renaming the property leaves the lookup unchanged, while editing the string
				// changes which column is read.
				return (string)GetValue("string", "Default Gateway");
			}
			set
			{
				
			}
		}

		public string Device
		{
			get
			{
				return (string)GetValue("string", "Device");
			}
			set
			{
				
			}
		}

		public int DHCPEnabled
		{
			get
			{
				// This is an unboxing cast to int. A boxed int comes back as is. A null result
				// throws NullReferenceException, and a boxed value of another numeric type, such
				// as long, throws InvalidCastException.
				return (int)GetValue("int", "DHCPEnabled");
			}
			set
			{
				
			}
		}

		public string DHCPServer
		{
			get
			{
				return (string)GetValue("string", "DHCP Server");
			}
			set
			{
				
			}
		}

		public string DNSServer1
		{
			get
			{
				return (string)GetValue("string", "DNS Server 1");
			}
			set
			{
				
			}
		}

		public string DNSServer2
		{
			get
			{
				return (string)GetValue("string", "DNS Server 2");
			}
			set
			{
				
			}
		}

		public string DNSServer3
		{
			get
			{
				return (string)GetValue("string", "DNS Server 3");
			}
			set
			{
				
			}
		}

		public string HostName
		{
			get
			{
				return (string)GetValue("string", "Host Name");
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

		public int IPRoutingEnabled
		{
			get
			{
				return (int)GetValue("int", "IP Routing Enabled");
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

		public string NodeType
		{
			get
			{
				return (string)GetValue("string", "Node Type");
			}
			set
			{
				
			}
		}

		public int Physical
		{
			get
			{
				return (int)GetValue("int", "Physical");
			}
			set
			{
				
			}
		}

		public string PrimaryDNSSuffix
		{
			get
			{
				return (string)GetValue("string", "Primary DNS Suffix");
			}
			set
			{
				
			}
		}

		public string PrimaryWINSServer
		{
			get
			{
				return (string)GetValue("string", "Primary WINS Server");
			}
			set
			{
				
			}
		}

		public int Routable
		{
			get
			{
				return (int)GetValue("int", "Routable");
			}
			set
			{
				
			}
		}

		public string SecondaryWINSServer
		{
			get
			{
				return (string)GetValue("string", "Secondary WINS Server");
			}
			set
			{
				
			}
		}

		public string Subnet
		{
			get
			{
				return (string)GetValue("string", "Subnet");
			}
			set
			{
				
			}
		}

		public string SubnetMask
		{
			get
			{
				return (string)GetValue("string", "Subnet Mask");
			}
			set
			{
				
			}
		}

		public int WINSProxyEnabled
		{
			get
			{
				return (int)GetValue("int", "WINS Proxy Enabled");
			}
			set
			{
				
			}
		}
	}
}
