using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region RequestStatus
	/// <summary>
	/// Wraps request status rows. This is one of the few classes here whose column can be written
	/// back.
	/// </summary>
	[global::System.Serializable]
	public class RequestStatus : BaseDataClass
	{
		public RequestStatus()
		{
			_dataClassTypeGuid = new Guid("543a2b38-6e1c-4970-b5e0-b89e0d97ceda");
		}

		public RequestStatus(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("543a2b38-6e1c-4970-b5e0-b89e0d97ceda");
		}
		
		public string ApprovalStatus
		{
			get
			{
				return  (string) GetValue("string", "Approval Status");
			}
			set
			{
				// The write goes to the same "Approval Status" column the getter reads, so the
				// type tag and name must match in both places.
				SetValue("string", "Approval Status", value);
			}
		}
	}
	#endregion
}
