using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  NSEventPrimaryUserSummary
	/// Structure Type Guid:  ddbdc38a-c0d5-40fe-955c-3d976d0e0454
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class NSEventPrimaryUserSummary : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the NSEventPrimaryUserSummary type GUID.
		/// </summary>
		public NSEventPrimaryUserSummary()
		{
			_dataClassTypeGuid = new global::System.Guid("ddbdc38a-c0d5-40fe-955c-3d976d0e0454");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here wins over the base value.
		/// </summary>
		public NSEventPrimaryUserSummary(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("ddbdc38a-c0d5-40fe-955c-3d976d0e0454");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Error
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Error condition if any.
		/// </summary>
		public string Error
		{
			get
			{
				// Error is text and may be empty when nothing went wrong.
				return (string)GetValue("string", "Error");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: NumberOfComputersUpdated
		/// Structure Data Item Column Name: int_1
		/// Description: Computers updated.
		/// </summary>
		public int NumberOfComputersUpdated
		{
			get
			{
				return (int)GetValue("int", "NumberOfComputersUpdated");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: TimeTakenSecs
		/// Structure Data Item Column Name: int_2
		/// Description: Time taken in seconds.
		/// </summary>
		public int TimeTakenSecs
		{
			get
			{
				// The duration is whole seconds, so anything under one second reads as its
				// truncated stored int.
				return (int)GetValue("int", "TimeTakenSecs");
			}
			set
			{
			}
		}
		#endregion
    }
}
