using System;
namespace LorveTra
{
	/// <summary>
	/// Represents a chassis inventoried from a computer resource.
	/// </summary>
	[Serializable]
	public class Chassis : BaseDataClass
	{
		/// <summary>
		/// Both constructors set this type GUID.
		/// </summary>
		public Chassis()
		{
			this._dataClassTypeGuid = new Guid("9b44bf1b-459e-4d62-ba9d-cdac8c70e8ce");
		}

		/// <summary>
		/// Base row loading happens before the type GUID assignment.
		/// </summary>
		public Chassis(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("9b44bf1b-459e-4d62-ba9d-cdac8c70e8ce");
		} 

		/// <summary>
		/// Asset Tag
		/// </summary>
		public string AssetTag
		{
			get 
			{
					return (string)this.GetValue("string", "Asset Tag");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Audible Alarm
		/// </summary>
		public bool AudibleAlarm
		{
			get 
			{
					// The bool cast throws if the field is null.
					return (bool)this.GetValue("bool", "Audible Alarm");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Chassis Package Type
		/// </summary>
		public int ChassisPackageType
		{
			get 
			{
					// The package type is a numeric code returned unmapped.
					return (int)this.GetValue("int", "Chassis Package Type");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Device ID
		/// </summary>
		public string DeviceID
		{
			get 
			{
					return (string)this.GetValue("string", "Device ID");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Lock Present
		/// </summary>
		public bool LockPresent
		{
			get 
			{
					return (bool)this.GetValue("bool", "Lock Present");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Part Number
		/// </summary>
		public string PartNumber
		{
			get 
			{
					return (string)this.GetValue("string", "Part Number");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Security Breach
		/// </summary>
		public int SecurityBreach
		{
			get 
			{
					// Breach and status are int codes; the cast throws when the field is null.
					return (int)this.GetValue("int", "Security Breach");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Security Status
		/// </summary>
		public int SecurityStatus
		{
			get 
			{
					return (int)this.GetValue("int", "Security Status");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Serial Number
		/// </summary>
		public string SerialNumber
		{
			get 
			{
					// The serial is a string, preserving formatting.
					return (string)this.GetValue("string", "Serial Number");
			}
			set
			{
			}
		} 
	}
}
