/*
 * Read-only typed view of a data class row describing a workflow project assembly. Each of the six
 * getters fetches one column through GetValue with a type name that matches its cast, and the
 * setters ignore assigned values. The column keys here have no spaces and equal the property
 * names.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// D_WorkflowProjectAssemblyDetails
	/// </summary>
	[Serializable]
	public class D_WorkflowProjectAssemblyDetails : BaseDataClass
	{
		public D_WorkflowProjectAssemblyDetails()
		{
			this._dataClassTypeGuid = new Guid("f5d16476-9849-4897-a8dc-742eb7d2387c");
		}

		/// <summary>
		/// The row goes to the base constructor first, and the GUID assignment below runs after it.
		/// </summary>
		public D_WorkflowProjectAssemblyDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("f5d16476-9849-4897-a8dc-742eb7d2387c");
		} 

		/// <summary>
		/// AssemblyName
		/// </summary>
		public string AssemblyName
		{
			get 
			{
					return (string)this.GetValue("string", "AssemblyName");
			}
			set
			{
			}
		} 

		/// <summary>
		/// CopyLocal
		/// </summary>
		public bool CopyLocal
		{
			get 
			{
					// Bool unboxing throws on null, so a row with no CopyLocal value fails here
					// instead of reading as false.
					return (bool)this.GetValue("bool", "CopyLocal");
			}
			set
			{
			}
		} 

		/// <summary>
		/// DeployWithProject
		/// </summary>
		public bool DeployWithProject
		{
			get 
			{
					return (bool)this.GetValue("bool", "DeployWithProject");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Server
		/// </summary>
		public string Server
		{
			get 
			{
					return (string)this.GetValue("string", "Server");
			}
			set
			{
			}
		} 

		/// <summary>
		/// ServiceID
		/// </summary>
		public string ServiceID
		{
			get 
			{
					// ServiceID is read as a string, not a Guid, so no format check happens on
					// read.
					return (string)this.GetValue("string", "ServiceID");
			}
			set
			{
			}
		} 

		/// <summary>
		/// Version
		/// </summary>
		public string Version
		{
			get 
			{
					return (string)this.GetValue("string", "Version");
			}
			set
			{
			}
		} 
	}
}
