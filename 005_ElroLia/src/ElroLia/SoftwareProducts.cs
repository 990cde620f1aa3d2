using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	#region Class SoftwareProducts
	/// <summary>
	/// SoftwareProducts.
	/// </summary>
	[Serializable()]
	public class SoftwareProducts : BaseDataClass {

		/// <summary>
		/// Initializing a empty instance
		/// </summary>
		public SoftwareProducts() {
			// Both constructors must set the same type id, since the base class leaves it unset.
			_dataClassTypeGuid=new global::System.Guid("7a23ac0e-1cdd-4777-8d02-2edc46031473");
		}
	   
		/// <summary>
		/// Initializing an instance of the data class with associated data class row data.
		/// </summary>
		/// <param name="data">The data class row data (abstract class) associated with this data class.</param>		
		public SoftwareProducts(DataClassRowData data):base(data) {
			_dataClassTypeGuid=new global::System.Guid("7a23ac0e-1cdd-4777-8d02-2edc46031473");
		}
	   
		/// <summary>
		/// Gets Description.
		/// </summary>
		public string Description {
			get { return (string)GetValue("string", "Description" ); }
			// Setters are empty; assignments are ignored and the row data is never changed.
			set { }
		}
		
		/// <summary>
		/// Gets Fileset.
		/// </summary>
		public string Fileset {
			get { return (string)GetValue("string", "Fileset" ); }
			set { }
		}
		
		/// <summary>
		/// Gets Level.
		/// </summary>
		public string Level {
			get { return (string)GetValue("string", "Level" ); }
			set { }
		}
		
		/// <summary>
		/// Gets PTFID.
		/// </summary>
		public string PTFID {
			// The field name has a space ("PTF ID") while the property name has none; lookup is an
			// exact match.
			get { return (string)GetValue("string", "PTF ID" ); }
			set { }
		}
		
		/// <summary>
		/// Gets State.
		/// </summary>
		public string State {
			get { return (string)GetValue("string", "State" ); }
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
	#endregion // class SoftwareProducts 
}
