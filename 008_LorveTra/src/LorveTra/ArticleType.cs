/*
 * ArticleType carries no details class of its own, only the Audit, Inventory Rule Prerequisite and
 * Resource Merge arrays read from a stored record. Every one of its setters is empty, so no member
 * here calls setDirty. Change tracking on it therefore rests on IsDirty finding dirty elements
 * inside these arrays.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Core;
using Of=JalteZa.Core;

namespace LorveTra
{
   /// <summary>
   /// ArticleType (Resource Object)
   /// </summary>
   /// <version>1.0.0</version>
   /// <remarks>Article Type</remarks>
   [Serializable]
   public class ArticleType: BaseResource
   {
      #region vars
      #region class variables
      Audit[] _audit;
      InventoryRulePrerequisite[] _inventoryRulePrerequisite;
      ResourceMerge[] _resourceMerge;
      #endregion class variables
      #endregion vars

      #region lifecycle
		/// <summary>
		/// CreateDate is set after the base constructor has run, using local time from
		/// DateTime.Now.
		/// </summary>
		public ArticleType()
		{
			_resourceTypeGUID = new Guid("041903eb-731b-4eda-abfd-2373dd673fa2");
			CreateDate = DateTime.Now;
		}

      public ArticleType(ResourceData data): base(data)
      {
			// Each array relies on the base constructor having stored the record's class data
			// first; C# runs that base call before this body.
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			// Last step of loading, after all three arrays are read.
			ServiceHelper.RemoveDataClassesByResource(this);
      }
      #endregion lifecycle
		
      #region properties
      /// <summary>
      /// Audit
      /// </summary>
      /// <type>LorveTra.Audit</type>
      /// <references>
      /// </references>
      public Audit[] Audit
{ get { return _audit; } set {} }

      /// <summary>
      /// Inventory Rule Prerequisite
      /// </summary>
      /// <type>LorveTra.InventoryRulePrerequisite</type>
      /// <references>
      /// </references>
      public InventoryRulePrerequisite[] InventoryRulePrerequisite
{ get { return _inventoryRulePrerequisite; } set {} }

      /// <summary>
      /// Resource Merge
      /// </summary>
      /// <type>LorveTra.ResourceMerge</type>
      /// <references>
      /// </references>
      public ResourceMerge[] ResourceMerge
{ get { return _resourceMerge; } set {} }
      #endregion properties
   }
}
