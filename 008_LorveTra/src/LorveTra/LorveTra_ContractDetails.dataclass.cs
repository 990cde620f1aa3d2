using System;
namespace LorveTra
{
	/// <summary>
	/// Represents the additional details of a contract
	/// </summary>
	[Serializable]
	public class ContractDetails : BaseDataClass
	{
		/// <summary>
		/// Both constructors set this type GUID.
		/// </summary>
		public ContractDetails()
		{
			this._dataClassTypeGuid = new Guid("28e5939b-b298-4fc9-9119-5080c9811e30");
		}

		/// <summary>
		/// The base loads the row before the type GUID is assigned.
		/// </summary>
		public ContractDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("28e5939b-b298-4fc9-9119-5080c9811e30");
		} 

		/// <summary>
		/// The contract object this contract has been created for - perhaps a particular piece of hardware or software
		/// </summary>
		public Guid AppliesTo
		{
			get 
			{
					// Reading throws if no target Guid is stored.
					return (Guid)this.GetValue("Guid", "Applies To");
			}
			set
			{
				this.SetValue("Guid", "Applies To", value);
			}
		} 

		/// <summary>
		/// Indicates whether this resource is confidential
		/// </summary>
		public bool Confidential
		{
			get 
			{
					return (bool)this.GetValue("bool", "Confidential");
			}
			set
			{
				this.SetValue("bool", "Confidential", value);
			}
		} 

		/// <summary>
		/// Contact name / details
		/// </summary>
		public string Contact
		{
			get 
			{
					return (string)this.GetValue("string", "Contact");
			}
			set
			{
				this.SetValue("string", "Contact", value);
			}
		} 

		/// <summary>
		/// Early termination fees
		/// </summary>
		public double EarlyTermFee
		{
			get 
			{
					// The fee must be stored as a boxed double to unbox here.
					return (double)this.GetValue("double", "Early Term Fee");
			}
			set
			{
				this.SetValue("double", "Early Term Fee", value);
			}
		} 

		/// <summary>
		/// Indicates whether there is an insurance policy attached to this contract
		/// </summary>
		public bool Insurance
		{
			get 
			{
					return (bool)this.GetValue("bool", "Insurance");
			}
			set
			{
				this.SetValue("bool", "Insurance", value);
			}
		} 

		/// <summary>
		/// Indicates if a contract can be renewed when it terminates
		/// </summary>
		public bool Renewable
		{
			get 
			{
					return (bool)this.GetValue("bool", "Renewable");
			}
			set
			{
				this.SetValue("bool", "Renewable", value);
			}
		} 

		/// <summary>
		/// Indicates the probability that this contract will be terminated
		/// </summary>
		public int Terminate
		{
			get 
			{
					// Stored as int with no range check in either direction.
					return (int)this.GetValue("int", "Terminate");
			}
			set
			{
				this.SetValue("int", "Terminate", value);
			}
		} 
	}
}
