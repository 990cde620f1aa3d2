using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region GlobalWindowsUsers
	/// <summary>
	/// Wraps Windows user identities. The domain and user id can both be written back.
	/// </summary>
	[global::System.Serializable]
	public class GlobalWindowsUsers : BaseDataClass
	{
		public GlobalWindowsUsers()
		{
			_dataClassTypeGuid = new Guid("697620f1-7479-4b6a-bcaa-bdb055081fb4");
		}

		public GlobalWindowsUsers(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("697620f1-7479-4b6a-bcaa-bdb055081fb4");
		}
		
		public string Domain
		{
			get
			{
				return  (string) GetValue("string", "Domain");
			}
			set
			{
				// Domain and UserId are written independently, and nothing here keeps the pair
				// consistent.
				SetValue("string", "Domain",value);
			}
		}
		public string UserId
		{
			get
			{
				return  (string) GetValue("string", "UserId");
			}
			set
			{
				SetValue("string", "UserId",value);
			}
		}
	}
	#endregion
}
