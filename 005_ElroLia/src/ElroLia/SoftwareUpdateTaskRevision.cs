using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region SoftwareUpdateTaskRevision
	/// <summary>
	/// Wraps one software update task revision row. ClassGuid and ItemGuid identify the item, and
	/// RevisionCode identifies its revision.
	/// </summary>
	[global::System.Serializable]
	public class SoftwareUpdateTaskRevision : BaseDataClass
	{
		public SoftwareUpdateTaskRevision()
		{
			_dataClassTypeGuid = new Guid("48b33a2b-4433-40c7-aec0-593a4be1dcf1");
		}

		public SoftwareUpdateTaskRevision(DataClassRowData data) : base (data)
		{
			// This must stay equal to the GUID in the parameterless constructor.
			_dataClassTypeGuid = new Guid("48b33a2b-4433-40c7-aec0-593a4be1dcf1");
		}
		
		public Guid ClassGuid
		{
			get
			{
				return  (Guid) GetValue("Guid", "ClassGuid");
			}
			set
			{
			}
		}
		public Guid ItemGuid
		{
			get
			{
				return  (Guid) GetValue("Guid", "ItemGuid");
			}
			set
			{
			}
		}
		public string ItemName
		{
			get
			{
				return  (string) GetValue("string", "ItemName");
			}
			set
			{
			}
		}
		public int RevisionCode
		{
			get
			{
				// The value is unboxed to int. A null from GetValue would throw here rather than
				// give zero.
				return  (int) GetValue("int", "RevisionCode");
			}
			set
			{
			}
		}
	}
	#endregion
}
