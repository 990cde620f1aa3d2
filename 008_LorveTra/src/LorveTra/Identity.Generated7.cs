/*
 * Wraps one row with a single read-write string column, read through GetValue and written through
 * SetValue under the same type name and key.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class Identity : BaseDataClass
	{
		public Identity()
		{
			_dataClassTypeGuid = new global::System.Guid("cfbb6c2e-5240-4cf5-a764-868a44df708b");
		}

		public Identity(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("cfbb6c2e-5240-4cf5-a764-868a44df708b");
		}


		public string SystemNumber
		{
			get {
				// The key is "System Number" with a space, unlike the property name.
				return (string)GetValue("string", "System Number");
			}
			set {
				SetValue("string", "System Number", value);
			}
		}
	}
}
