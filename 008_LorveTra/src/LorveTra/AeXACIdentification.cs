using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  AeXAC Identification
	/// Structure Type Guid:  c74002b6-c7b9-47bb-a5d6-3031af73bb8d
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class AeXACIdentification : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the AeXAC Identification type GUID.
		/// </summary>
		public AeXACIdentification()
		{
			_dataClassTypeGuid = new global::System.Guid("c74002b6-c7b9-47bb-a5d6-3031af73bb8d");
		}
		/// <summary>
		/// This wraps an existing row. The GUID assignment follows the base constructor, so it
		/// wins.
		/// </summary>
		public AeXACIdentification(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("c74002b6-c7b9-47bb-a5d6-3031af73bb8d");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Client Date
		/// Structure Data Item Column Name: datetime_1
		/// Description: The date of when the computer was started and the time it was started.
		/// </summary>
		public global::System.DateTime ClientDate
		{
			get
			{
				// Unboxing to DateTime throws if no date is stored. A caller that expects missing
				// data must guard the read.
				return (global::System.DateTime)GetValue("DateTime", "Client Date");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Domain
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: A computer&#39;s domain name.
		/// </summary>
		public string Domain
		{
			get
			{
				return (string)GetValue("string", "Domain");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: FQDN
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: The fully-qualified domain name of this computer. A fully-qualified domain name specifies the exact location of the computer in relation to the root of the domain name system (DNS) tree. A fully-qualified domain name has two parts: a host name and a domain name. For example, data.sales.contoso.com is a fully-qualified domain name. Data is host name. Sales is a sub-domain of contoso and contoso is a top-domain.
		/// </summary>
		public string FQDN
		{
			get
			{
				return (string)GetValue("string", "FQDN");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: GUID
		/// Structure Data Item Column Name: nvarchar_3
		/// Description: The unique ID of the computer. It is used when you create and deploy a tool for troubleshooting.
		/// </summary>
		public string GUID
		{
			get
			{
				// Despite its name, this item is stored as text (nvarchar_3) and returned as a
				// string, not a System.Guid.
				return (string)GetValue("string", "GUID");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Hardware Serial Number
		/// Structure Data Item Column Name: nvarchar_4
		/// Description: A hardware serial number from BIOS.
		/// </summary>
		public string HardwareSerialNumber
		{
			get
			{
				return (string)GetValue("string", "Hardware Serial Number");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Install Primary Language
		/// Structure Data Item Column Name: int_1
		/// Description: The primary language of the Windows Installer installation source. This is the language of the user that installed the product.
		/// </summary>
		public int InstallPrimaryLanguage
		{
			get
			{
				// The language items are plain numeric codes. They are not converted to culture
				// objects here.
				return (int)GetValue("int", "Install Primary Language");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Install Sub Language
		/// Structure Data Item Column Name: int_2
		/// Description: The secondary language of the Windows Installer installation source. This is the sub language of the user that installed the product.
		/// </summary>
		public int InstallSubLanguage
		{
			get
			{
				return (int)GetValue("int", "Install Sub Language");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Last Logon Domain
		/// Structure Data Item Column Name: nvarchar_5
		/// Description: The domain of the last user to log on to the computer.
		/// </summary>
		public string LastLogonDomain
		{
			get
			{
				return (string)GetValue("string", "Last Logon Domain");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Last Logon User
		/// Structure Data Item Column Name: nvarchar_6
		/// Description: The last user to log on to the computer.
		/// </summary>
		public string LastLogonUser
		{
			get
			{
				return (string)GetValue("string", "Last Logon User");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Name
		/// Structure Data Item Column Name: nvarchar_7
		/// Description: The computer&#39;s name in the network.
		/// </summary>
		public string Name
		{
			get
			{
				return (string)GetValue("string", "Name");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: OS Build Number
		/// Structure Data Item Column Name: int_3
		/// Description: The operating system build number.
		/// </summary>
		public int OSBuildNumber
		{
			get
			{
				// The OS version is split across three ints (build, major, minor) alongside the
				// string items OS Version and OS Revision. The two forms are read separately and
				// are not cross-checked.
				return (int)GetValue("int", "OS Build Number");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: OS Major Version
		/// Structure Data Item Column Name: int_4
		/// Description: The major version of the operating system.
		/// </summary>
		public int OSMajorVersion
		{
			get
			{
				return (int)GetValue("int", "OS Major Version");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: OS Minor Version
		/// Structure Data Item Column Name: int_5
		/// Description: The minor version of the operating system.
		/// </summary>
		public int OSMinorVersion
		{
			get
			{
				return (int)GetValue("int", "OS Minor Version");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: OS Name
		/// Structure Data Item Column Name: nvarchar_8
		/// Description: The operating system&#39;s name.
		/// </summary>
		public string OSName
		{
			get
			{
				return (string)GetValue("string", "OS Name");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: OS Primary Language
		/// Structure Data Item Column Name: int_6
		/// Description: The primary language of the operating system, for example 1033 (English).
		/// </summary>
		public int OSPrimaryLanguage
		{
			get
			{
				// A language identifier such as 1033 comes back as the bare int.
				return (int)GetValue("int", "OS Primary Language");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: OS Revision
		/// Structure Data Item Column Name: nvarchar_9
		/// Description: The operating system&#39;s revision number.
		/// </summary>
		public string OSRevision
		{
			get
			{
				return (string)GetValue("string", "OS Revision");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: OS Sub Language
		/// Structure Data Item Column Name: int_7
		/// Description: The secondary language of the operating system, for example 1 (Neutral).
		/// </summary>
		public int OSSubLanguage
		{
			get
			{
				return (int)GetValue("int", "OS Sub Language");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: OS Type
		/// Structure Data Item Column Name: nvarchar_10
		/// Description: The operating system&#39;s type.
		/// </summary>
		public string OSType
		{
			get
			{
				return (string)GetValue("string", "OS Type");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: OS Version
		/// Structure Data Item Column Name: nvarchar_11
		/// Description: The operating system&#39;s version number.
		/// </summary>
		public string OSVersion
		{
			get
			{
				return (string)GetValue("string", "OS Version");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: System Type
		/// Structure Data Item Column Name: nvarchar_12
		/// Description: The processor architecture type.
		/// </summary>
		public string SystemType
		{
			get
			{
				return (string)GetValue("string", "System Type");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Timezone Bias
		/// Structure Data Item Column Name: int_8
		/// Description: The offset of the time zone in which this device is located. Time Zone Bias is the number of minutes that the time zone is ahead of the Coordinated Universal Time (UTC) zone. UTC is the primary standard by which the world regulates clocks and time. If the location is ahead of UTC, the offset is positive. If the location is behind UTC, the offset is negative. You can subtract the time zone bias from the local time to calculate the UTC time.
		/// </summary>
		public int TimezoneBias
		{
			get
			{
				// The bias is in minutes, with positive meaning ahead of UTC. Per the item
				// description, UTC is local time minus the bias: local 14:00 with a bias of 120
				// gives 12:00 UTC.
				return (int)GetValue("int", "Timezone Bias");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Unique ID
		/// Structure Data Item Column Name: nvarchar_13
		/// Description: This is the unique ID the client program process writes to the registry to identify a client configured with a specific identity certificate. This field corresponds to the Unique ID displayed on the System tab of the Management Agent Configuration dialog box.
		/// </summary>
		public string UniqueID
		{
			get
			{
				return (string)GetValue("string", "Unique ID");
			}
			// Every setter in this class is empty, so the identification data can only be read
			// through this type.
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: User Primary Language
		/// Structure Data Item Column Name: int_9
		/// Description: The primary language of the user referenced in the Win32_OperatingSystem.RegisteredUser property and stored in the user&#39;s national language version. Only Microsoft network setup sets this value.
		/// </summary>
		public int UserPrimaryLanguage
		{
			get
			{
				return (int)GetValue("int", "User Primary Language");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: User Sub Language
		/// Structure Data Item Column Name: int_10
		/// Description: The secondary language of the user referenced in the Win32_OperatingSystem.RegisteredUser property and stored in the user&#39;s national language version. Only Microsoft network setup sets this value.
		/// </summary>
		public int UserSubLanguage
		{
			get
			{
				return (int)GetValue("int", "User Sub Language");
			}
			set
			{
			}
		}
		#endregion
	}
}
