/*
 * Exposes a command-line option string and an installation option Guid from a data class row as
 * typed read-only properties through GetValue; the setters store nothing.
 */
using System;
namespace LorveTra
{
	/// <summary>
	/// Represents installation command line options for software (executable) packages
	/// </summary>
	[Serializable]
	public class SoftwareInstallationTypeOptions : BaseDataClass
	{
		public SoftwareInstallationTypeOptions()
		{
			this._dataClassTypeGuid = new Guid("17b6e576-eada-47c6-9dec-f0705c03817c");
		}

		public SoftwareInstallationTypeOptions(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("17b6e576-eada-47c6-9dec-f0705c03817c");
		} 

		/// <summary>
		/// CommandlineOption
		/// </summary>
		public string CommandlineOption
		{
			get 
			{
					// The option text is returned as stored, with no quoting or splitting applied.
					return (string)this.GetValue("string", "CommandlineOption");
			}
			set
			{
			}
		} 

		/// <summary>
		/// SoftwareInstallationOptionGuid
		/// </summary>
		public Guid SoftwareInstallationOptionGuid
		{
			get 
			{
					// Unboxing throws when the value is null or not a boxed Guid.
					return (Guid)this.GetValue("Guid", "SoftwareInstallationOptionGuid");
			}
			set
			{
			}
		} 
	}
}
