/*
 * Maps one resource type with a single ErrorCode Details member plus the Audit, Inventory Rule
 * Prerequisite and Resource Merge arrays. A new instance gets its type GUID and local creation
 * time from the parameterless constructor. The ResourceData constructor loads all four members by
 * data-class name, then calls RemoveDataClassesByResource. None of the setters stores a value, so
 * the fields only change in that constructor.
 */
using System;
using System.Xml.Serialization;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// AUTO GENERATED LorveTra.ErrorCode
	/// </summary>
	[Serializable]
	public class ErrorCode : BaseResource
	{
		public ErrorCode() : base()
		{
			_resourceTypeGUID = new Guid("36f41f01-c218-4792-a656-5a05b9e04610");
			CreateDate = DateTime.Now;
		}

		public ErrorCode(ResourceData data) : base(data)
		{
			_audit = (Audit[]) ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			// ErrorCode Details is the one single-valued member, so it uses PopulateDataClass
			// rather than the array variant.
			_errorCodeDetails = (ErrorCodeDetails) ServiceHelper.PopulateDataClass(this, "ErrorCode Details", Type.GetType("LorveTra.ErrorCodeDetails"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[]) ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[]) ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// This runs last, after all four members are read from this instance.
			ServiceHelper.RemoveDataClassesByResource(this);
	    }

		private Audit[] _audit;

		public Audit[] Audit
		{
			get
			{
				return _audit;
			}

			set
			{
			}
		}

		private ErrorCodeDetails _errorCodeDetails;

		public ErrorCodeDetails ErrorCodeDetails
		{
			get
			{
				return _errorCodeDetails;
			}

			set
			{
			}
		}

		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;

		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get
			{
				return _inventoryRulePrerequisite;
			}

			set
			{
			}
		}

		private ResourceMerge[] _resourceMerge;

		public ResourceMerge[] ResourceMerge
		{
			get
			{
				return _resourceMerge;
			}

			set
			{
			}
		}
	}
}
