/*
 * Reads one rule-execution error row: two Guid columns, a message string and an int, each fetched
 * by column name from the inherited GetValue and cast; all four setters are empty.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class InventoryRuleExecutionError : BaseDataClass
	{
		public InventoryRuleExecutionError()
		{
			_dataClassTypeGuid = new global::System.Guid("22442d0d-e76e-4062-8333-229e708b43f3");
		}

		/// <summary>
		/// The base(data) call runs first, and then the type GUID is set.
		/// </summary>
		public InventoryRuleExecutionError(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("22442d0d-e76e-4062-8333-229e708b43f3");
		}


		public global::System.Guid DataClassGuid
		{
			get {
				return (global::System.Guid)GetValue("Guid", "DataClassGuid");
			}
			set {
				
			}
		}
		public string ErrorMessage
		{
			get {
				return (string)GetValue("string", "ErrorMessage");
			}
			set {
				
			}
		}
		public int HResult
		{
			get {
				// The value comes back as a plain int; no error lookup is done and no exception is
				// raised from it here.
				return (int)GetValue("int", "HResult");
			}
			set {
				
			}
		}
		public global::System.Guid RuleGuid
		{
			get {
				return (global::System.Guid)GetValue("Guid", "RuleGuid");
			}
			set {
				
			}
		}
	}
}
