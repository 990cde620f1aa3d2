/*
 * Wraps one installation-result row with read-only typed properties fetched by column name through
 * the inherited GetValue; the setters are empty, and both constructors set a fixed type GUID.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class PowerSchemeTaskPluginInstallationResult : BaseDataClass
	{
		public PowerSchemeTaskPluginInstallationResult()
		{
			_dataClassTypeGuid = new global::System.Guid("57a70f10-f6e1-47e0-af99-dcb127a52909");
		}

		public PowerSchemeTaskPluginInstallationResult(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("57a70f10-f6e1-47e0-af99-dcb127a52909");
		}


		public global::System.Guid _DescriptionGuid
		{
			get {
				// _DescriptionGuid and Description are read from two separate columns; nothing
				// here links them.
				return (global::System.Guid)GetValue("Guid", "_DescriptionGuid");
			}
			set {
				
			}
		}
		public string Description
		{
			get {
				return (string)GetValue("string", "Description");
			}
			set {
				
			}
		}
		public string Name
		{
			get {
				return (string)GetValue("string", "Name");
			}
			set {
				
			}
		}
		public int ReturnCode
		{
			get {
				// The property is ReturnCode, but the column key is "Return Code", with a space.
				return (int)GetValue("int", "Return Code");
			}
			set {
				
			}
		}
	}
}
