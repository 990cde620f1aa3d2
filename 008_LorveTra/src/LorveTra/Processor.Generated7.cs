/*
 * Gives read-only typed access to one processor row: ints for widths, clock speeds and counts, and
 * strings for identifiers, each read from the inherited GetValue by a column key that includes
 * spaces and units. The setters are empty, and both constructors set one fixed type GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class Processor : BaseDataClass
	{
		public Processor()
		{
			_dataClassTypeGuid = new global::System.Guid("23d8740a-1e0e-4372-9986-e35793e36a93");
		}

		public Processor(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("23d8740a-1e0e-4372-9986-e35793e36a93");
		}


		public int AddressWidthBits
		{
			get {
				return (int)GetValue("int", "Address Width (Bits)");
			}
			set {
				
			}
		}
		public int Architecture
		{
			get {
				// Architecture and Family come back as raw ints; no mapping to names is done here.
				return (int)GetValue("int", "Architecture");
			}
			set {
				
			}
		}
		public int DataWidthBits
		{
			get {
				return (int)GetValue("int", "Data Width (Bits)");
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
		public int ExternalClockSpeedMegahertz
		{
			get {
				// Clock speeds are ints in megahertz, as the key states; 3.2 GHz reads as 3200,
				// and converting to GHz needs floating division, since 3200 / 1000 in int
				// arithmetic gives 3.
				return (int)GetValue("int", "External Clock Speed (Mega-hertz)");
			}
			set {
				
			}
		}
		public int Family
		{
			get {
				return (int)GetValue("int", "Family");
			}
			set {
				
			}
		}
		public int MaxClockSpeedMegahertz
		{
			get {
				return (int)GetValue("int", "Max Clock Speed (Mega-hertz)");
			}
			set {
				
			}
		}
		public int NumberOfCores
		{
			get {
				return (int)GetValue("int", "Number Of Cores");
			}
			set {
				
			}
		}
		public int NumberOfLogicalProcessors
		{
			get {
				return (int)GetValue("int", "Number Of Logical Processors");
			}
			set {
				
			}
		}
		public string OtherFamilyDescription
		{
			get {
				return (string)GetValue("string", "Other Family Description");
			}
			set {
				
			}
		}
		public string Version
		{
			get {
				return (string)GetValue("string", "Version");
			}
			set {
				
			}
		}
	}
}
