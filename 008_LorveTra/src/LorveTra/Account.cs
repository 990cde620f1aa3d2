/*
 * Account binds one stored resource record to typed members: a details class plus three arrays.
 * Its data constructor relies on the BaseResource constructor having first handed the record's
 * class data to ServiceHelper. The body then pulls each class by display name and ends with
 * RemoveDataClassesByResource, so every populate call must stay between those two steps.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Core;
using Of=JalteZa.Core;

namespace LorveTra
{
   /// <summary>
   /// Account (Resource Object)
   /// </summary>
   /// <version>1.0.0</version>
   /// <remarks>Account</remarks>
   [Serializable]
   public class Account: BaseResource
   {
      #region vars
      #region class variables
      /// <summary>
      /// Its setter flags "AccountDetails" dirty; that string must match the property name, since
      /// BaseResource finds the property by reflection on it.
      /// </summary>
      AccountDetails _accountDetails;
      /// <summary>
      /// Filled only by the data constructor, like the two arrays below; their property setters
      /// discard whatever is assigned.
      /// </summary>
      Audit[] _audit;
      InventoryRulePrerequisite[] _inventoryRulePrerequisite;
      ResourceMerge[] _resourceMerge;
      #endregion class variables
      #endregion vars

      #region lifecycle
		/// <summary>
		/// A new, unsaved account: Id stays Guid.Empty from the base constructor, so it can still
		/// be assigned once.
		/// </summary>
		public Account()
		{
			_resourceTypeGUID = new Guid("1cd73d4f-5314-4153-9f90-f962eb75bb59");
			CreateDate = DateTime.Now;
		}

      public Account(ResourceData data): base(data)
      {
			_accountDetails = (AccountDetails)ServiceHelper.PopulateDataClass(this, "Account Details", Type.GetType("LorveTra.AccountDetails"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			ServiceHelper.RemoveDataClassesByResource(this);
      }
      #endregion lifecycle
		
      #region properties
      /// <summary>
      /// Account Details
      /// </summary>
      /// <type>LorveTra.AccountDetails</type>
      /// <references>
      /// </references>
      public AccountDetails AccountDetails
{ get { return _accountDetails; } set { _accountDetails = value; setDirty( "AccountDetails" ); } }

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
