/*
 * Wraps one row with a single read-only bool read through the inherited GetValue; the setter is
 * empty, and both constructors set one fixed type GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class SoftwareExecution : BaseDataClass
	{
		public SoftwareExecution()
		{
			_dataClassTypeGuid = new global::System.Guid("ff2eee59-eab7-4025-9e3e-9b430e3cb8eb");
		}

		public SoftwareExecution(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("ff2eee59-eab7-4025-9e3e-9b430e3cb8eb");
		}


		public bool IsMetered
		{
			get {
				// A null column throws on this cast instead of reading as false.
				return (bool)GetValue("bool", "IsMetered");
			}
			set {
				
			}
		}
	}
}
