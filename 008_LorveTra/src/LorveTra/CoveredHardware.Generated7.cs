/*
 * Wraps one row with a single read-write string column; the setter forwards to the inherited
 * SetValue with the same type name and column key that the getter uses.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services.Protocols;
    using global::System.Web.Services.Description;

	using Alvovio.Workflow.Core.ResourceModelService7;
	using Workflow = Alvovio.Workflow.Core;
				
	[Serializable]
	public class CoveredHardware : BaseDataClass
	{
		public CoveredHardware()
		{
			_dataClassTypeGuid = new global::System.Guid("0b0045ed-2cfd-4940-99fa-80b2cde3d4b9");
		}

		public CoveredHardware(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			//Generic BaseDataClass constructor
			_dataClassTypeGuid = new global::System.Guid("0b0045ed-2cfd-4940-99fa-80b2cde3d4b9");
		}


		public string SerialNumber
		{
			get {
				return (string)GetValue("string", "Serial Number");
			}
			set {
				// Getter and setter share the key "Serial Number", with a space.
				SetValue("string", "Serial Number", value);
			}
		}
	}
}
