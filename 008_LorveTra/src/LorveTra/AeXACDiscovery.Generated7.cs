/*
 * Exposes the columns of one row as typed properties read through the inherited GetValue, keyed by
 * a type name and a column name; the setters have empty bodies, so assigning a property changes
 * nothing.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class AeXACDiscovery : BaseDataClass
	{
		public AeXACDiscovery()
		{
			_dataClassTypeGuid = new global::System.Guid("42d85fab-b06d-46d0-8f68-5021b1a0f5c6");
		}

		public AeXACDiscovery(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("42d85fab-b06d-46d0-8f68-5021b1a0f5c6");
		}


		public global::System.DateTime DiscoveryDate
		{
			get {
				// This is an unboxing cast, so a null or non-DateTime value from GetValue throws
				// here.
				return (global::System.DateTime)GetValue("DateTime", "DiscoveryDate");
			}
			set {
				
			}
		}
		public string DiscoveryMethod
		{
			get {
				return (string)GetValue("string", "Discovery Method");
			}
			set {
				
			}
		}
	}
}
