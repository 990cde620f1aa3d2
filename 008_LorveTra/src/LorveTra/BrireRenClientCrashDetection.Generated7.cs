/*
 * Maps one crash-detection row to typed properties: strings, an int duration and a DateTime time,
 * each fetched by column name from the inherited GetValue and cast. The setters are empty, and
 * both constructors assign the same fixed type GUID, the row constructor after base(data) has run.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class BrireRenClientCrashDetection : BaseDataClass
	{
		public BrireRenClientCrashDetection()
		{
			_dataClassTypeGuid = new global::System.Guid("bb49715b-c9fc-4520-a02d-24bedda2737e");
		}

		public BrireRenClientCrashDetection(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("bb49715b-c9fc-4520-a02d-24bedda2737e");
		}


		public string Assembly
		{
			get {
				return (string)GetValue("string", "Assembly");
			}
			set {
				
			}
		}
		public string Dump
		{
			get {
				// A string cast passes a null value through as null, unlike the int and DateTime
				// properties, which throw on null.
				return (string)GetValue("string", "Dump");
			}
			set {
				
			}
		}
		public int Duration
		{
			get {
				// No unit conversion is applied; the int comes back exactly as stored.
				return (int)GetValue("int", "Duration");
			}
			set {
				
			}
		}
		public string Location
		{
			get {
				return (string)GetValue("string", "Location");
			}
			set {
				
			}
		}
		public string Process
		{
			get {
				return (string)GetValue("string", "Process");
			}
			set {
				
			}
		}
		public string Source
		{
			get {
				return (string)GetValue("string", "Source");
			}
			set {
				
			}
		}
		public string State
		{
			get {
				return (string)GetValue("string", "State");
			}
			set {
				
			}
		}
		public global::System.DateTime Time
		{
			get {
				return (global::System.DateTime)GetValue("DateTime", "Time");
			}
			set {
				
			}
		}
	}
}
