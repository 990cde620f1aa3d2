using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	#region Class Controller
	/// <summary>
	/// Controller.
	/// </summary>
	[Serializable()]
	public class Controller : BaseDataClass {

		/// <summary>
		/// Initializing a empty instance
		/// </summary>
		public Controller() {
			// Both constructors must set the same type id, since the base class leaves it unset.
			_dataClassTypeGuid=new global::System.Guid("face9b69-bc8f-4d3f-8c88-a19946a6413a");
		}
	   
		/// <summary>
		/// Initializing an instance of the data class with associated data class row data.
		/// </summary>
		/// <param name="data">The data class row data (abstract class) associated with this data class.</param>		
		public Controller(DataClassRowData data):base(data) {
			_dataClassTypeGuid=new global::System.Guid("face9b69-bc8f-4d3f-8c88-a19946a6413a");
		}
	   
		/// <summary>
		/// Gets Description.
		/// </summary>
		public string Description {
			get { return (string)GetValue("string", "Description" ); }
			// Assignments are ignored; values come only from the row data.
			set { }
		}
		
		/// <summary>
		/// Gets Type.
		/// </summary>
		public string Type {
			get { return (string)GetValue("string", "Type" ); }
			set { }
		}
	}
	#endregion // class Controller 
}
