using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region D_SoftwareInstallationType
	/// <summary>
	/// Wraps installation type details. The reboot codes are ints, while SuccessCodes stays a
	/// single string.
	/// </summary>
	[global::System.Serializable]
	public class D_SoftwareInstallationType : BaseDataClass
	{
		public D_SoftwareInstallationType()
		{
			_dataClassTypeGuid = new Guid("b474452e-bfa7-4a30-aebc-d4125d86cca4");
		}

		public D_SoftwareInstallationType(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("b474452e-bfa7-4a30-aebc-d4125d86cca4");
		}
		
		public int RebootBeforeInstallCode
		{
			get
			{
				return  (int) GetValue("int", "RebootBeforeInstallCode");
			}
			set
			{
			}
		}
		public int RebootRequiredCode
		{
			get
			{
				return  (int) GetValue("int", "RebootRequiredCode");
			}
			set
			{
			}
		}
		public string SuccessCodes
		{
			get
			{
				// The success codes are returned as stored, with no splitting into individual
				// codes.
				return  (string) GetValue("string", "SuccessCodes");
			}
			set
			{
			}
		}
	}
	#endregion
}
