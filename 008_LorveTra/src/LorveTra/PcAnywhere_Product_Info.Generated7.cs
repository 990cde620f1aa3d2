/*
 * Reads one product-info row as strings only: each getter asks the inherited GetValue for a column
 * by name and casts the result to string, and each setter is empty. Both constructors fix the same
 * type GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class PcAnywhere_Product_Info : BaseDataClass
	{
		public PcAnywhere_Product_Info()
		{
			_dataClassTypeGuid = new global::System.Guid("e7117c26-a344-4dc7-a855-2bc742a956a9");
		}

		public PcAnywhere_Product_Info(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("e7117c26-a344-4dc7-a855-2bc742a956a9");
		}


		public string Agent_Install_Path
		{
			get {
				// A null column comes back as null; a non-string value would throw
				// InvalidCastException on this cast.
				return (string)GetValue("string", "Agent_Install_Path");
			}
			set {
				
			}
		}
		public string Agent_Version_Build_Number
		{
			get {
				// Version parts (major, minor, patch, build) are separate string columns; to
				// compare versions, parse each part, since "10" sorts before "9" as text.
				return (string)GetValue("string", "Agent_Version_Build_Number");
			}
			set {
				
			}
		}
		public string Agent_Version_Major
		{
			get {
				return (string)GetValue("string", "Agent_Version_Major");
			}
			set {
				
			}
		}
		public string Agent_Version_Minor
		{
			get {
				return (string)GetValue("string", "Agent_Version_Minor");
			}
			set {
				
			}
		}
		public string Agent_Version_Patch
		{
			get {
				return (string)GetValue("string", "Agent_Version_Patch");
			}
			set {
				
			}
		}
		public string Installation_Type
		{
			get {
				return (string)GetValue("string", "Installation_Type");
			}
			set {
				
			}
		}
		public string PcA_Install_Path
		{
			get {
				// From here on the column keys begin with a lowercase "pcA_" while the properties
				// begin with "PcA_"; keep the keys as written.
				return (string)GetValue("string", "pcA_Install_Path");
			}
			set {
				
			}
		}
		public string PcA_Version_Build_Number
		{
			get {
				return (string)GetValue("string", "pcA_Version_Build_Number");
			}
			set {
				
			}
		}
		public string PcA_Version_Major
		{
			get {
				return (string)GetValue("string", "pcA_Version_Major");
			}
			set {
				
			}
		}
		public string PcA_Version_Minor
		{
			get {
				return (string)GetValue("string", "pcA_Version_Minor");
			}
			set {
				
			}
		}
		public string PcA_Version_Patch
		{
			get {
				return (string)GetValue("string", "pcA_Version_Patch");
			}
			set {
				
			}
		}
	}
}
