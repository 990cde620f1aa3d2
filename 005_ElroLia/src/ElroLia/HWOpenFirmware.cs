using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region HWOpenFirmware
	/// <summary>
	/// Wraps firmware details. All four columns are strings, including the build date.
	/// </summary>
	[global::System.Serializable]
	public class HWOpenFirmware : BaseDataClass
	{
		public HWOpenFirmware()
		{
			_dataClassTypeGuid = new Guid("a43be328-d71d-d1a4-0162-18101f0c889c");
		}

		public HWOpenFirmware(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("a43be328-d71d-d1a4-0162-18101f0c889c");
		}
		
		public string BootRomBuildDate
		{
			get
			{
				// The build date is returned as text, not parsed to DateTime. Any format comes
				// straight from the stored value.
				return  (string) GetValue("string", "BootRom Build Date");
			}
			set
			{
			}
		}
		public string BootRomVersion
		{
			get
			{
				return  (string) GetValue("string", "BootRom Version");
			}
			set
			{
			}
		}
		public string DeviceType
		{
			get
			{
				return  (string) GetValue("string", "Device Type");
			}
			set
			{
			}
		}
		public string OpenFirmwareVersion
		{
			get
			{
				// The column name has spaces, and the lookup must match it exactly.
				return  (string) GetValue("string", "Open Firmware Version");
			}
			set
			{
			}
		}
	}
	#endregion
}
