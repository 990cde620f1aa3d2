/*
 * Wraps one printer-supply row as read-only properties read through the inherited GetValue by
 * column key; the setters are empty, and both constructors set one fixed type GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class SNMPPrinterSupply : BaseDataClass
	{
		public SNMPPrinterSupply()
		{
			_dataClassTypeGuid = new global::System.Guid("cdb560f4-94fc-4bb8-bb91-2cd7d3768aef");
		}

		public SNMPPrinterSupply(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("cdb560f4-94fc-4bb8-bb91-2cd7d3768aef");
		}


		public string Description
		{
			get {
				return (string)GetValue("string", "Description");
			}
			set {
				
			}
		}
		public string Level
		{
			get {
				// Level is a string while MaxCapacity is an int, so a fill ratio needs Level
				// parsed first; for example, "25" of 100 gives 0.25 once one side is a double.
				return (string)GetValue("string", "Level");
			}
			set {
				
			}
		}
		public int MaxCapacity
		{
			get {
				return (int)GetValue("int", "Max Capacity");
			}
			set {
				
			}
		}
		public string Type
		{
			get {
				return (string)GetValue("string", "Type");
			}
			set {
				
			}
		}
	}
}
