using System;
namespace LorveTra
{
	/// <summary>
	/// Monthly statistics summarized for machine usage.
	/// </summary>
	[Serializable]
	public class AeXACMachineUsage : BaseDataClass
	{
		/// <summary>
		/// The type GUID must match in both constructors for records of this type to be recognised.
		/// </summary>
		public AeXACMachineUsage()
		{
			this._dataClassTypeGuid = new Guid("7fea91b2-41ea-4ccb-adaf-185f3957e739");
		}

		/// <summary>
		/// The row is passed to the base before the type GUID is set.
		/// </summary>
		public AeXACMachineUsage(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("7fea91b2-41ea-4ccb-adaf-185f3957e739");
		} 

		/// <summary>
		/// Domain of user
		/// </summary>
		public string Domain
		{
			get 
			{
					return (string)this.GetValue("string", "Domain");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Hours Logged In
		/// </summary>
		public double HoursLoggedIn
		{
			get 
			{
					// The stored value must be boxed as a double exactly; a boxed int or float
					// will not unbox here.
					return (double)this.GetValue("double", "Hours Logged In");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Month
		/// </summary>
		public string Month
		{
			get 
			{
					// Month is held as text, so ordering by it is string order.
					return (string)this.GetValue("string", "Month");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Rank
		/// </summary>
		public int Rank
		{
			get 
			{
					return (int)this.GetValue("int", "Rank");
			}
			set
			{
			}
		} 

		/// <summary>
		/// User logging in
		/// </summary>
		public string User
		{
			get 
			{
					return (string)this.GetValue("string", "User");
			}
			set
			{
			}
		} 
	}
}
