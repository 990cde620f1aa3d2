using System;
namespace LorveTra
{
	/// <summary>
	/// Hardware totals for one computer resource, read by field name.
	/// </summary>
	[Serializable]
	public class HardwareSummary : BaseDataClass
	{
		/// <summary>
		/// Both constructors set this type GUID.
		/// </summary>
		public HardwareSummary()
		{
			this._dataClassTypeGuid = new Guid("cbd3960c-13c9-47e0-9d55-c3ec3bc43a63");
		}

		/// <summary>
		/// The base loads the row; the type GUID follows.
		/// </summary>
		public HardwareSummary(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("cbd3960c-13c9-47e0-9d55-c3ec3bc43a63");
		} 

		/// <summary>
		/// The guid of the computer resource
		/// </summary>
		public Guid ComputerResourceGuid
		{
			get 
			{
					return (Guid)this.GetValue("Guid", "ComputerResourceGuid");
			}
			set
			{
			}
		} 

		public int NumberOfProcessorCores
		{
			get 
			{
					// The keys use sentence case ("Number of processor cores") and must match
					// exactly.
					return (int)this.GetValue("int", "Number of processor cores");
			}
			set
			{
			}
		} 

		public int NumberOfProcessors
		{
			get 
			{
					return (int)this.GetValue("int", "Number of processors");
			}
			set
			{
			}
		} 

		public int ProcessorArchitecture
		{
			get 
			{
					// The architecture is a numeric code, returned unmapped.
					return (int)this.GetValue("int", "Processor architecture");
			}
			set
			{
			}
		} 

		public string ProcessorName
		{
			get 
			{
					return (string)this.GetValue("string", "Processor name");
			}
			set
			{
			}
		} 

		/// <summary>
		/// The guid of the Alvovio Management Platform for off-line SMP hardware summaries
		/// </summary>
		public Guid ServerGuid
		{
			get 
			{
					return (Guid)this.GetValue("Guid", "ServerGuid");
			}
			set
			{
			}
		} 

		public int TotalFixedDriveSize
		{
			get 
			{
					// Sizes are 32-bit ints; the cast throws if the stored value is not a boxed
					// int.
					return (int)this.GetValue("int", "Total fixed drive size");
			}
			set
			{
			}
		} 

		public int TotalRAM
		{
			get 
			{
					// Units are not stated by the code; the value is returned as stored.
					return (int)this.GetValue("int", "Total RAM");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Specifies the computer resources vendor name - often the same as the Manufacturer name.
		/// </summary>
		public string VendorName
		{
			get 
			{
					return (string)this.GetValue("string", "Vendor Name");
			}
			set
			{
			}
		} 
	}
}
