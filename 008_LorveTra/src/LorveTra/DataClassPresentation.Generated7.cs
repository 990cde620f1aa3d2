/*
 * Exposes one row as a Guid and a string read through the inherited GetValue; both setters are
 * empty, and the constructors stamp a fixed type GUID into _dataClassTypeGuid.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class DataClassPresentation : BaseDataClass
	{
		public DataClassPresentation()
		{
			_dataClassTypeGuid = new global::System.Guid("a2e62920-44b6-4500-82e3-43a113e73428");
		}

		public DataClassPresentation(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("a2e62920-44b6-4500-82e3-43a113e73428");
		}


		public global::System.Guid DataClassGuid
		{
			get {
				// Unboxing to Guid throws if GetValue yields null, so an empty column cannot read
				// as Guid.Empty.
				return (global::System.Guid)GetValue("Guid", "DataClassGuid");
			}
			set {
				
			}
		}
		public string PresentationState
		{
			get {
				return (string)GetValue("string", "PresentationState");
			}
			set {
				
			}
		}
	}
}
