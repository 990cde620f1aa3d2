using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	#region Class OS - Operating System
	/// <summary>
	/// OS - Operating System.
	/// </summary>
	[Serializable()]
	public class OSOperatingSystem : BaseDataClass {

		/// <summary>
		/// Initializing a empty instance
		/// </summary>
		public OSOperatingSystem() {
			// Both constructors must set the same type id, since the base class leaves it unset.
			_dataClassTypeGuid=new global::System.Guid("59727265-e02d-936d-d5fc-1accf4836477");
		}
	   
		/// <summary>
		/// Initializing an instance of the data class with associated data class row data.
		/// </summary>
		/// <param name="data">The data class row data (abstract class) associated with this data class.</param>		
		public OSOperatingSystem(DataClassRowData data):base(data) {
			_dataClassTypeGuid=new global::System.Guid("59727265-e02d-936d-d5fc-1accf4836477");
		}
	   
		/// <summary>
		/// Gets InstalledVolume.
		/// </summary>
		public string InstalledVolume {
			// Field names here contain spaces and must match the row data exactly.
			get { return (string)GetValue("string", "Installed Volume" ); }
			// Assignments are ignored; this property only reads from the row data.
			set { }
		}
		
		/// <summary>
		/// Gets OSBuildNumber.
		/// </summary>
		public string OSBuildNumber {
			get { return (string)GetValue("string", "OS Build Number" ); }
			set { }
		}
		
		/// <summary>
		/// Gets OSName.
		/// </summary>
		public string OSName {
			get { return (string)GetValue("string", "OS Name" ); }
			set { }
		}
		
		/// <summary>
		/// Gets Version.
		/// </summary>
		public string Version {
			get { return (string)GetValue("string", "Version" ); }
			set { }
		}
	}
	#endregion // class OSOperatingSystem 
}
