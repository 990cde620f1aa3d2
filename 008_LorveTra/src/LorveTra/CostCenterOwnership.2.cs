/*
 * Maps a data class row to a writable owner GUID and an ownership percentage, with each setter
 * passing SetValue the same type keyword and column name as its getter.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class CostCenterOwnership : BaseDataClass
	{
		public CostCenterOwnership() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("4aafad02-4ef3-48ef-82e6-6822a82f8da5");
		}
		public CostCenterOwnership(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("4aafad02-4ef3-48ef-82e6-6822a82f8da5");
		}
		public global::System.Guid Owner
		{
			get { return (global::System.Guid)GetValue("Guid", "Owner"); }
			set {	SetValue("Guid", "Owner", value);}
		}
		/// <summary>
		/// Assigning 40 stores 40.0, since the int converts to double on assignment.
		/// </summary>
		public double OwnershipPercentage
		{
			get { return (double)GetValue("double", "Ownership Percentage"); }
			set {	SetValue("double", "Ownership Percentage", value);}
		}
	}
}
