/*
 * Resource wrapper that loads the Audit, Inventory Rule Prerequisite and Resource Merge arrays
 * plus a single ClientTaskServers object from ResourceData. After loading, it passes the resource
 * to RemoveDataClassesByResource. All four setters discard input, so the loaded values cannot be
 * replaced through these properties.
 */
using System;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Data;
using JalteZa.Framework.Database;
namespace LorveTra
{
	/// <summary>
	/// Task Service  (ResourceType GUID 579fb5a1-7465-4774-a7b7-a37ba0d372c0.)
	/// </summary>
	[Serializable]
	public class TaskService : BaseResource
	{
		private Audit[] _audit;
		/// <summary>
		/// This is a single object read through PopulateDataClass, not an array like the other
		/// fields.
		/// </summary>
		private ClientTaskServers _clientTaskServers;
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
		private ResourceMerge[] _resourceMerge;

		public TaskService()
		{
			_resourceTypeGUID = new Guid("579fb5a1-7465-4774-a7b7-a37ba0d372c0");
			CreateDate = DateTime.Now;
		}

		public TaskService(ResourceData data) : base(data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			// The cast throws InvalidCastException if an object of another type comes back, and a
			// null result leaves the field null.
			_clientTaskServers = (ClientTaskServers)ServiceHelper.PopulateDataClass(this, "Client Task Servers", Type.GetType("LorveTra.ClientTaskServers"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This is called after all four populate calls have read this resource.
			ServiceHelper.RemoveDataClassesByResource(this);
		}

		public Audit[] Audit
		{
			get { return _audit;}
			set {}
		}

		public ClientTaskServers ClientTaskServers
		{
			get { return _clientTaskServers;}
			// The assignment is ignored, and the loaded ClientTaskServers is kept.
			set {}
		}

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite;}
			set {}
		}

		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge;}
			set {}
		}
	}
}
