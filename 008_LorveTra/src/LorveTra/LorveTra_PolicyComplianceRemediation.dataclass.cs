/*
 * Typed read-only access to two Guid columns, PolicyGuid and TaskInstanceGuid, of a data class
 * row; the setters discard their values.
 */
using System;
namespace LorveTra
{
	[Serializable]
	public class PolicyComplianceRemediation : BaseDataClass
	{
		public PolicyComplianceRemediation()
		{
			this._dataClassTypeGuid = new Guid("ca029e6b-f124-4399-9b91-10c41b73165b");
		}

		public PolicyComplianceRemediation(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
			: base(data)
		{
			this._dataClassTypeGuid = new Guid("ca029e6b-f124-4399-9b91-10c41b73165b");
		} 

		/// <summary>
		/// PolicyGuid
		/// </summary>
		public Guid PolicyGuid
		{
			get 
			{
					return (Guid)this.GetValue("Guid", "PolicyGuid");
			}
			set
			{
			}
		} 

		/// <summary>
		/// TaskInstanceGuid
		/// </summary>
		public Guid TaskInstanceGuid
		{
			get 
			{
					// Unboxing throws if GetValue returns null, so this getter cannot be used to
					// test for an absent task instance.
					return (Guid)this.GetValue("Guid", "TaskInstanceGuid");
			}
			set
			{
			}
		} 
	}
}
