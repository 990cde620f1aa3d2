/*
 * Wraps one row with a single read-write bool, read through GetValue and written through SetValue
 * under the same "bool" type name and column key; the constructors fix the type GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class PackageServiceDetails : BaseDataClass
	{
		public PackageServiceDetails()
		{
			_dataClassTypeGuid = new global::System.Guid("f431a8cf-b8a6-4f39-8026-0d1955e9085c");
		}

		public PackageServiceDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("f431a8cf-b8a6-4f39-8026-0d1955e9085c");
		}


		public bool IsPrimary
		{
			get {
				// A null column throws on this unboxing cast instead of reading as false.
				return (bool)GetValue("bool", "IsPrimary");
			}
			set {
				SetValue("bool", "IsPrimary", value);
			}
		}
	}
}
