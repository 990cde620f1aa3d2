/*
 * Typed read accessor over a BaseDataClass record of four columns: three string and one int. Each
 * value is read by type tag and key through GetValue and cast to the property type. Both
 * constructors assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class WorkflowGroupDetails : BaseDataClass
	{
		public WorkflowGroupDetails()
		{	
			_dataClassTypeGuid = new Guid("cffee8af-1f71-4bee-9e0a-f953b9790a84");
		}

		public WorkflowGroupDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("cffee8af-1f71-4bee-9e0a-f953b9790a84");
		}

		public string EmailAddress
		{
			get
			{
				return (string)GetValue("string", "EmailAddress");
			}
			set
			{
				
			}
		}

		public string GroupName
		{
			get
			{
				return (string)GetValue("string", "GroupName");
			}
			set
			{
				
			}
		}

		public string HomePage
		{
			get
			{
				return (string)GetValue("string", "HomePage");
			}
			set
			{
				
			}
		}

		public int LastUSN
		{
			get
			{
				// LastUSN unboxes to int. A null result throws NullReferenceException, and a boxed
				// long throws InvalidCastException.
				return (int)GetValue("int", "LastUSN");
			}
			set
			{
				
			}
		}
	}
}
