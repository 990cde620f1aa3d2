/*
 * Wraps a data class row whose single typed property reads the DiscoveryName column through
 * GetValue; both constructors tag instances with the same type GUID.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class AgentDiscoveryDetails : BaseDataClass
	{
		public AgentDiscoveryDetails() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("fa938e85-1a23-478b-a4fa-6c1110ef5ad2");
		}
		public AgentDiscoveryDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("fa938e85-1a23-478b-a4fa-6c1110ef5ad2");
		}
		public string DiscoveryName
		{
			get { return (string)GetValue("string", "DiscoveryName"); }
			set { }
		}
	}
}
