/*
 * Typed read accessor over a BaseDataClass record of twelve columns: eight string and four int.
 * Each getter hands a type tag and a spaced column key to GetValue and casts the result to the
 * property type. Both constructors store the same type GUID; the one that takes data does so after
 * base(data) has run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class DeviceAMTNetworkInfo : BaseDataClass
	{
		public DeviceAMTNetworkInfo()
		{	
			_dataClassTypeGuid = new Guid("31e44c4e-cca1-40f7-8c8a-76cb90dfded3");
		}

		public DeviceAMTNetworkInfo(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("31e44c4e-cca1-40f7-8c8a-76cb90dfded3");
		}

		public string DefaultGateway
		{
			get
			{
				return (string)GetValue("string", "Default Gateway");
			}
			set
			{
				
			}
		}

		public string DomainName
		{
			get
			{
				return (string)GetValue("string", "Domain Name");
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

		public int IsDHCP
		{
			get
			{
				// The Is flags are ints, not bools, so a boxed bool from GetValue would fail the
				// unboxing cast with InvalidCastException.
				return (int)GetValue("int", "Is DHCP");
			}
			set
			{
				
			}
		}

		public int IsPingEnabled
		{
			get
			{
				return (int)GetValue("int", "Is Ping Enabled");
			}
			set
			{
				
			}
		}

		public int IsVLANEnabled
		{
			get
			{
				return (int)GetValue("int", "Is VLAN Enabled");
			}
			set
			{
				
			}
		}

		public string PrimaryDNS
		{
			get
			{
				return (string)GetValue("string", "Primary DNS");
			}
			set
			{
				
			}
		}

		public string ProvisioningMode
		{
			get
			{
				return (string)GetValue("string", "Provisioning Mode");
			}
			set
			{
				
			}
		}

		public string SecondaryDNS
		{
			get
			{
				return (string)GetValue("string", "Secondary DNS");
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

		public int VLANTag
		{
			get
			{
				// VLANTag is read separately from IsVLANEnabled. Nothing here ties the two
				// together, so a tag can be returned while the flag is zero.
				return (int)GetValue("int", "VLAN Tag");
			}
			set
			{
				
			}
		}
	}
}
