/*
 * Exposes a data class row holding an inventory rule as XML text, a hash string and three GUIDs
 * naming the results data class, the rule engine and the rule provider. All are read with GetValue
 * and cast; the setters are empty.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class D_InventoryRule : BaseDataClass
	{
		public D_InventoryRule() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("5cf58f60-2e31-4170-aab9-e053adfd6862");
		}
		public D_InventoryRule(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("5cf58f60-2e31-4170-aab9-e053adfd6862");
		}
		public string InventoryRuleXml
		{
			get { return (string)GetValue("string", "InventoryRuleXml"); }
			set { }
		}
		public global::System.Guid ResultsDataClassGuid
		{
			get { return (global::System.Guid)GetValue("Guid", "ResultsDataClassGuid"); }
			set { }
		}
		public global::System.Guid RuleEngineCLSID
		{
			get { return (global::System.Guid)GetValue("Guid", "RuleEngineCLSID"); }
			set { }
		}
		public global::System.Guid RuleProviderGuid
		{
			get { return (global::System.Guid)GetValue("Guid", "RuleProviderGuid"); }
			set { }
		}
		/// <summary>
		/// The hash is returned as stored text; nothing here computes it or checks it against
		/// InventoryRuleXml.
		/// </summary>
		public string RuleXmlHash
		{
			get { return (string)GetValue("string", "RuleXmlHash"); }
			set { }
		}
	}
}
