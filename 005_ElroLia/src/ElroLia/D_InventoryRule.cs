using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
	#region Class D_InventoryRule
	/// <summary>
	/// NS Inventory Rule.
	/// </summary>
	[Serializable()]
	public class D_InventoryRule : BaseDataClass {

		/// <summary>
		/// Initializing a empty instance
		/// </summary>
		public D_InventoryRule() {
			// Both constructors must set the same type id, since the base class leaves it unset.
			_dataClassTypeGuid=new global::System.Guid("5cf58f60-2e31-4170-aab9-e053adfd6862");
		}
	   
		/// <summary>
		/// Initializing an instance of the data class with associated data class row data.
		/// </summary>
		/// <param name="data">The data class row data (abstract class) associated with this data class.</param>		
		public D_InventoryRule(DataClassRowData data):base(data) {
			_dataClassTypeGuid=new global::System.Guid("5cf58f60-2e31-4170-aab9-e053adfd6862");
		}
	   
		/// <summary>
		/// Gets InventoryRuleXml.
		/// </summary>
		public string InventoryRuleXml {
			get { return (string)GetValue("string", "InventoryRuleXml" ); }
			set { }
		}
		
		/// <summary>
		/// Gets ResultsDataClassGuid.
		/// </summary>
		public global::System.Guid ResultsDataClassGuid {
			// The cast throws if SafeValue does not return a Guid for this field.
			get { return (global::System.Guid)GetValue("Guid", "ResultsDataClassGuid" ); }
			set { }
		}
		
		/// <summary>
		/// Gets RuleEngineCLSID.
		/// </summary>
		public global::System.Guid RuleEngineCLSID {
			get { return (global::System.Guid)GetValue("Guid", "RuleEngineCLSID" ); }
			set { }
		}
		
		/// <summary>
		/// Gets RuleProviderGuid.
		/// </summary>
		public global::System.Guid RuleProviderGuid {
			get { return (global::System.Guid)GetValue("Guid", "RuleProviderGuid" ); }
			set { }
		}
		
		/// <summary>
		/// Gets RuleXmlHash.
		/// </summary>
		public string RuleXmlHash {
			// Read as a plain string; nothing here checks it against InventoryRuleXml.
			get { return (string)GetValue("string", "RuleXmlHash" ); }
			set { }
		}
	}
	#endregion // class D_InventoryRule 
}
