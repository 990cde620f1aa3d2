/*
 * Exposes one printer row as read-only typed properties (strings, ints and a bool), each read from
 * the inherited GetValue by column key and cast; the setters are empty.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class Printer : BaseDataClass
	{
		public Printer()
		{
			_dataClassTypeGuid = new global::System.Guid("eba9baee-e6fc-499b-a441-40bb97f53f4c");
		}

		public Printer(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("eba9baee-e6fc-499b-a441-40bb97f53f4c");
		}


		public string DefaultPaperType
		{
			get {
				return (string)GetValue("string", "Default Paper Type");
			}
			set {
				
			}
		}
		public string DeviceID
		{
			get {
				// The key is "Device ID"; Battery and Processor use the same key for their own
				// rows.
				return (string)GetValue("string", "Device ID");
			}
			set {
				
			}
		}
		public int HorizontalResolutionPixelsPerInch
		{
			get {
				// Horizontal and vertical resolutions are separate int columns; a 600 by 1200
				// printer reads 600 here and 1200 from VerticalResolutionPixelsPerInch.
				return (int)GetValue("int", "Horizontal Resolution (Pixels per Inch)");
			}
			set {
				
			}
		}
		public bool Network
		{
			get {
				// Unboxing to bool throws on a null column.
				return (bool)GetValue("bool", "Network");
			}
			set {
				
			}
		}
		public int VerticalResolutionPixelsPerInch
		{
			get {
				return (int)GetValue("int", "Vertical Resolution (Pixels per Inch)");
			}
			set {
				
			}
		}
	}
}
