/*
 * AccountingCode turns a stored resource record into a details object plus Audit, Inventory Rule
 * Prerequisite and Resource Merge arrays. Loading runs in a fixed order. First the base
 * constructor stores the record's class data with ServiceHelper under this instance. The derived
 * body then reads each class by the name passed in, casting to the type found by Type.GetType, and
 * RemoveDataClassesByResource closes the load.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Core;
using Of=JalteZa.Core;

namespace LorveTra
{
   /// <summary>
   /// AccountingCode (Resource Object)
   /// </summary>
   /// <version>1.0.0</version>
   /// <remarks>Accounting Code</remarks>
   [Serializable]
   public class AccountingCode: BaseResource
   {
      #region vars
      #region class variables
      /// <summary>
      /// Only this member can be changed and tracked: assigning through the property records
      /// "AccountingCodeDetails" in the dirty table.
      /// </summary>
      AccountingCodeDetails _accountingCodeDetails;
      Audit[] _audit;
      InventoryRulePrerequisite[] _inventoryRulePrerequisite;
      ResourceMerge[] _resourceMerge;
      #endregion class variables
      #endregion vars

      #region lifecycle
		public AccountingCode()
		{
			// Fixed type GUID for new instances; a loaded instance takes ResourceTypeGUID from the
			// record instead.
			_resourceTypeGUID = new Guid("d524e2be-a80f-470e-973f-2aa2f3058c47");
			CreateDate = DateTime.Now;
		}

      public AccountingCode(ResourceData data): base(data)
      {
			// Type.GetType with a namespace-qualified name and no assembly searches only the
			// calling assembly and the core library, so this class must be defined alongside
			// AccountingCode.
			_accountingCodeDetails = (AccountingCodeDetails)ServiceHelper.PopulateDataClass(this, "Accounting Code Details", Type.GetType("LorveTra.AccountingCodeDetails"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			ServiceHelper.RemoveDataClassesByResource(this);
      }
      #endregion lifecycle
		
      #region properties
      /// <summary>
      /// Accounting Code Details
      /// </summary>
      /// <type>LorveTra.AccountingCodeDetails</type>
      /// <references>
      /// </references>
      public AccountingCodeDetails AccountingCodeDetails
{ get { return _accountingCodeDetails; } set { _accountingCodeDetails = value; setDirty( "AccountingCodeDetails" ); } }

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
