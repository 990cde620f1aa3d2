/*
 * Reads one battery row through the inherited GetValue, casting each column to int or string; the
 * set accessors are empty, and both constructors fix _dataClassTypeGuid to one GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class Battery : BaseDataClass
	{
		public Battery()
		{
			_dataClassTypeGuid = new global::System.Guid("16ed8769-dc3e-4352-8b1f-938813a60f03");
		}

		public Battery(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("16ed8769-dc3e-4352-8b1f-938813a60f03");
		}


		public int Chemistry
		{
			get {
				return (int)GetValue("int", "Chemistry");
			}
			set {
				
			}
		}
		public int DesignCapacityMilliwattHours
		{
			get {
				// The column key carries the unit in its text, "Design Capacity (Milli-watt
				// hours)", while the property name drops the spaces and brackets; the key must
				// stay spelled exactly as the column.
				return (int)GetValue("int", "Design Capacity (Milli-watt hours)");
			}
			set {
				
			}
		}
		public int DesignVoltageMillivolts
		{
			get {
				return (int)GetValue("int", "Design Voltage (Milli-volts)");
			}
			set {
				
			}
		}
		public string DeviceID
		{
			get {
				return (string)GetValue("string", "Device ID");
			}
			set {
				
			}
		}
	}
}
