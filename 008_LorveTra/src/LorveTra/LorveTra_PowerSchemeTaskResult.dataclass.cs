/*
 * Read-only typed view of a data class row holding a power scheme task's outcome. It carries two
 * Guid identifiers, an error code, success and failure counts, and the task's name and type, each
 * fetched via GetValue and cast to the property's type. The setters accept and discard values, and
 * the property names keep the columns' leading underscores.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// PowerSchemeTaskResult
	/// </summary>
	[Serializable]
	public class PowerSchemeTaskResult : BaseDataClass
	{
		public PowerSchemeTaskResult()
		{
			this._dataClassTypeGuid = new Guid("b0ab296e-9cc7-4cd2-9dd4-c6ef78ebb4fc");
		}

		public PowerSchemeTaskResult(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("b0ab296e-9cc7-4cd2-9dd4-c6ef78ebb4fc");
		} 

		/// <summary>
		/// _ExecutionGuid
		/// </summary>
		public Guid _ExecutionGuid
		{
			get 
			{
					// The key includes the leading underscore and must match it exactly.
					return (Guid)this.GetValue("Guid", "_ExecutionGuid");
			}
			set
			{
			}
		} 

		/// <summary>
		/// _TaskGuid
		/// </summary>
		public Guid _TaskGuid
		{
			get 
			{
					return (Guid)this.GetValue("Guid", "_TaskGuid");
			}
			set
			{
			}
		} 

		/// <summary>
		/// ErrorCode
		/// </summary>
		public int ErrorCode
		{
			get 
			{
					// Unboxing to int throws NullReferenceException on a null value and
					// InvalidCastException on a boxed long or short.
					return (int)this.GetValue("int", "ErrorCode");
			}
			set
			{
			}
		} 

		/// <summary>
		/// FailedCount
		/// </summary>
		public int FailedCount
		{
			get 
			{
					return (int)this.GetValue("int", "FailedCount");
			}
			set
			{
			}
		} 

		/// <summary>
		/// SucceededCount
		/// </summary>
		public int SucceededCount
		{
			get 
			{
					// The count is returned as stored, and nothing here relates it to FailedCount
					// or checks that it is non-negative.
					return (int)this.GetValue("int", "SucceededCount");
			}
			set
			{
			}
		} 

		/// <summary>
		/// TaskName
		/// </summary>
		public string TaskName
		{
			get 
			{
					return (string)this.GetValue("string", "TaskName");
			}
			set
			{
			}
		} 

		/// <summary>
		/// TaskType
		/// </summary>
		public string TaskType
		{
			get 
			{
					return (string)this.GetValue("string", "TaskType");
			}
			set
			{
			}
		} 
	}
}
