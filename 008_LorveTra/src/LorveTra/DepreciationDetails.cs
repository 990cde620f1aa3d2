/*
 * Wraps a data class row as three writable properties, a depreciation type, a description and a
 * numeric rate, each routed to GetValue or SetValue by type keyword and column name.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class DepreciationDetails : BaseDataClass
	{
		public DepreciationDetails() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("bce1742e-787d-41a0-ae5d-ef566a8a4e5e");
		}
		public DepreciationDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("bce1742e-787d-41a0-ae5d-ef566a8a4e5e");
		}
		public string DepreciationType
		{
			get { return (string)GetValue("string", "Depreciation Type"); }
			set { SetValue("string", "Depreciation Type", value);}
		}
		public string Description
		{
			get { return (string)GetValue("string", "Description"); }
			set { SetValue("string", "Description", value);}
		}
		/// <summary>
		/// Rate is a double; an int such as 5 assigned here arrives at SetValue as 5.0.
		/// </summary>
		public double Rate
		{
			get { return (double)GetValue("double", "Rate"); }
			set {	SetValue("double", "Rate", value);}
		}
	}
}
