using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region NSEventPrimaryUserSummary
	/// <summary>
	/// Wraps a summary of a primary user update run, holding its error text, computer count and
	/// duration.
	/// </summary>
	[global::System.Serializable]
	public class NSEventPrimaryUserSummary : BaseDataClass
	{
		public NSEventPrimaryUserSummary()
		{
			_dataClassTypeGuid = new Guid("ddbdc38a-c0d5-40fe-955c-3d976d0e0454");
		}

		public NSEventPrimaryUserSummary(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("ddbdc38a-c0d5-40fe-955c-3d976d0e0454");
		}
		
		public string Error
		{
			get
			{
				return  (string) GetValue("string", "Error");
			}
			set
			{
			}
		}
		public int NumberOfComputersUpdated
		{
			get
			{
				return  (int) GetValue("int", "NumberOfComputersUpdated");
			}
			set
			{
			}
		}
		public int TimeTakenSecs
		{
			get
			{
				// The duration is whole seconds as an int. For example, a run of 2 minutes 5
				// seconds is stored as 125.
				return  (int) GetValue("int", "TimeTakenSecs");
			}
			set
			{
			}
		}
	}
	#endregion
}
