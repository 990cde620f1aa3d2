using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Core;
using Of=JalteZa.Core;

namespace LorveTra
{
   /// <summary>
   /// Asset (Resource Object)
   /// </summary>
   /// <version>1.0.0</version>
   /// <remarks>Asset</remarks>
   [Serializable]
   public class Asset: BaseResource
   {
      #region vars
      #region class variables
      AccountingInformation _accountingInformation;
      AssetMergeEvent[] _assetMergeEvent;
      Audit[] _audit;
      Barcode _barcode;
      Comment _comment;
      CostCenterOwnership[] _costCenterOwnership;
      CostItems[] _costItems;
      Identity _identity;
      InventoryRulePrerequisite[] _inventoryRulePrerequisite;
      Manufacturer _manufacturer;
      OwnershipDetails[] _ownershipDetails;
      ResourceMerge[] _resourceMerge;
      SerialNumber _serialNumber;
      #endregion class variables
      #endregion vars

      #region lifecycle
		public Asset()
		{
			// This fixed type identifier marks a blank instance as an Asset. Instances loaded from
			// data take theirs from the service instead.
			_resourceTypeGUID = new Guid("b9ee0ab2-ae0e-4867-bf4c-41d4a382163b");
			// A blank record is stamped with the local creation time. Loaded records keep the
			// service's date.
			CreateDate = DateTime.Now;
		}

      public Asset(ResourceData data): base(data)
      {
			// Each label, such as "Accounting Information", must match the data class name in the
			// stored class data. Each type name must resolve in this assembly, or the populate
			// call gets no type to build.
			_accountingInformation = (AccountingInformation)ServiceHelper.PopulateDataClass(this, "Accounting Information", Type.GetType("LorveTra.AccountingInformation"));
			_assetMergeEvent = (AssetMergeEvent[])ServiceHelper.PopulateDataClassArray(this, "Asset Merge Event", Type.GetType("LorveTra.AssetMergeEvent"));
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", Type.GetType("LorveTra.Audit"));
			_barcode = (Barcode)ServiceHelper.PopulateDataClass(this, "Barcode", Type.GetType("LorveTra.Barcode"));
			_comment = (Comment)ServiceHelper.PopulateDataClass(this, "Comment", Type.GetType("LorveTra.Comment"));
			_costCenterOwnership = (CostCenterOwnership[])ServiceHelper.PopulateDataClassArray(this, "Cost Center Ownership", Type.GetType("LorveTra.CostCenterOwnership"));
			_costItems = (CostItems[])ServiceHelper.PopulateDataClassArray(this, "Cost Items", Type.GetType("LorveTra.CostItems"));
			_identity = (Identity)ServiceHelper.PopulateDataClass(this, "Identity", Type.GetType("LorveTra.Identity"));
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", Type.GetType("LorveTra.InventoryRulePrerequisite"));
			_manufacturer = (Manufacturer)ServiceHelper.PopulateDataClass(this, "Manufacturer", Type.GetType("LorveTra.Manufacturer"));
			_ownershipDetails = (OwnershipDetails[])ServiceHelper.PopulateDataClassArray(this, "Ownership Details", Type.GetType("LorveTra.OwnershipDetails"));
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", Type.GetType("LorveTra.ResourceMerge"));
			_serialNumber = (SerialNumber)ServiceHelper.PopulateDataClass(this, "Serial Number", Type.GetType("LorveTra.SerialNumber"));
			// Removal comes last, after all thirteen data classes have been populated from the
			// stored class data for this resource.
			ServiceHelper.RemoveDataClassesByResource(this);
      }
      #endregion lifecycle
		
      #region properties
      /// <summary>
      /// Accounting Information
      /// </summary>
      /// <type>LorveTra.AccountingInformation</type>
      /// <references>
      /// </references>
      public AccountingInformation AccountingInformation
{ get { return _accountingInformation; } set { _accountingInformation = value; setDirty( "AccountingInformation" ); } }

      /// <summary>
      /// AssetMergeEvent
      /// </summary>
      /// <type>LorveTra.AssetMergeEvent</type>
      /// <references>
      /// </references>
      public AssetMergeEvent[] AssetMergeEvent
{ get { return _assetMergeEvent; } set {} }

      /// <summary>
      /// Audit
      /// </summary>
      /// <type>LorveTra.Audit</type>
      /// <references>
      /// </references>
      public Audit[] Audit
{ get { return _audit; } set {} }

      /// <summary>
      /// Barcode
      /// </summary>
      /// <type>LorveTra.Barcode</type>
      /// <references>
      /// </references>
	  /// <remarks>
	  /// <b>@Length:</b> The length of the barcode.
	  /// <br/><b>Symbology:</b> Barcode Symbology
	  /// <br/><b>Barcode:</b> Barcode
      /// </remarks>
      public Barcode Barcode
{ get { return _barcode; } set { _barcode = value; setDirty( "Barcode" ); } }

      /// <summary>
      /// Comment
      /// </summary>
      /// <type>LorveTra.Comment</type>
      /// <references>
      /// </references>
	  /// <remarks>
	  /// <b>CommentText</b> The text for a comment.
	  /// <br/><b>Date</b> The time the comment was entered.
	  /// <br/><b>Person</b> The person who entered the comment.
      /// </remarks>
      public Comment Comment
{ get { return _comment; } set { _comment = value; setDirty( "Comment" ); } }

      /// <summary>
      /// Cost Center Ownership
      /// </summary>
      /// <type>LorveTra.CostCenterOwnership</type>
      /// <references>
      /// </references>
      public CostCenterOwnership[] CostCenterOwnership
{ get { return _costCenterOwnership; } set { _costCenterOwnership = value; setDirty( "CostCenterOwnership" ); } }

#region Utility methods
      /// <summary>
      /// Add a CostCenterOwnership
      /// </summary>
      public void AddCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
      {
         // The result is assigned through the property, not the field, so setDirty records
         // CostCenterOwnership for saving.
         ArrayList costCenterOwnerships = ServiceHelper.MergeItems(_costCenterOwnership,costCenterOwnership);
         this.CostCenterOwnership = (CostCenterOwnership[])costCenterOwnerships.ToArray(typeof(CostCenterOwnership));
      }

      /// <summary>
      /// Remove a CostCenterOwnership
      /// </summary>
      public void RemoveCostCenterOwnershipItem(CostCenterOwnership costCenterOwnership)
      {
         // The array is rebuilt and assigned through the property, so the removal is also recorded
         // as a change.
         ArrayList costCenterOwnerships = ServiceHelper.RemoveItem(_costCenterOwnership,costCenterOwnership);
         this.CostCenterOwnership = (CostCenterOwnership[])costCenterOwnerships.ToArray(typeof(CostCenterOwnership));
      }
#endregion

      /// <summary>
      /// Cost Items
      /// </summary>
      /// <type>LorveTra.CostItems</type>
      /// <references>
      /// </references>
      public CostItems[] CostItems
{ get { return _costItems; } set { _costItems = value; setDirty( "CostItems" ); } }

#region Utility methods
      /// <summary>
      /// Add a CostItems
      /// </summary>
      public void AddCostItemsItem(CostItems costItems)
      {
         // The result is assigned through the property, not the field, so setDirty records
         // CostItems for saving.
         ArrayList costItemss = ServiceHelper.MergeItems(_costItems,costItems);
         this.CostItems = (CostItems[])costItemss.ToArray(typeof(CostItems));
      }

      /// <summary>
      /// Remove a CostItems
      /// </summary>
      public void RemoveCostItemsItem(CostItems costItems)
      {
         // The array is rebuilt and assigned through the property, so the removal is also recorded
         // as a change.
         ArrayList costItemss = ServiceHelper.RemoveItem(_costItems,costItems);
         this.CostItems = (CostItems[])costItemss.ToArray(typeof(CostItems));
      }
#endregion

      /// <summary>
      /// Identity
      /// </summary>
      /// <type>LorveTra.Identity</type>
      /// <references>
      /// </references>
	  /// <remarks>
	  /// <b>Guid</b> This is the Identity for the RM8 Identity System.
	  /// <br/><b>Custom</b> This is the old Machine Identity keys set using AIM.  These are still stored for Matching Rules that don't use the RM8 Identity system.
      /// </remarks>
      public Identity Identity
{ get { return _identity; } set { _identity = value; setDirty( "Identity" ); } }

      /// <summary>
      /// Inventory Rule Prerequisite
      /// </summary>
      /// <type>LorveTra.InventoryRulePrerequisite</type>
      /// <references>
      /// </references>
      public InventoryRulePrerequisite[] InventoryRulePrerequisite
{ get { return _inventoryRulePrerequisite; } set {} }

      /// <summary>
      /// Manufacturer
      /// </summary>
      /// <type>LorveTra.Manufacturer</type>
      /// <references>
      /// </references>
	  /// <remarks>
	  /// <b>Manufacturer</b> Manufacturer Name.
      /// </remarks>
      public Manufacturer Manufacturer
{ get { return _manufacturer; } set { _manufacturer = value; setDirty( "Manufacturer" ); } }

      /// <summary>
      /// Ownership Details
      /// </summary>
      /// <type>LorveTra.OwnershipDetails</type>
      /// <references>
      /// </references>
      public OwnershipDetails[] OwnershipDetails
{ get { return _ownershipDetails; } set { _ownershipDetails = value; setDirty( "OwnershipDetails" ); } }

#region Utility methods
      /// <summary>
      /// Add a OwnershipDetails
      /// </summary>
      public void AddOwnershipDetailsItem(OwnershipDetails ownershipDetails)
      {
         // The result is assigned through the property, not the field, so setDirty records
         // OwnershipDetails for saving.
         ArrayList ownershipDetailss = ServiceHelper.MergeItems(_ownershipDetails,ownershipDetails);
         this.OwnershipDetails = (OwnershipDetails[])ownershipDetailss.ToArray(typeof(OwnershipDetails));
      }

      /// <summary>
      /// Remove a OwnershipDetails
      /// </summary>
      public void RemoveOwnershipDetailsItem(OwnershipDetails ownershipDetails)
      {
         // The array is rebuilt and assigned through the property, so the removal is also recorded
         // as a change.
         ArrayList ownershipDetailss = ServiceHelper.RemoveItem(_ownershipDetails,ownershipDetails);
         this.OwnershipDetails = (OwnershipDetails[])ownershipDetailss.ToArray(typeof(OwnershipDetails));
      }
#endregion

      /// <summary>
      /// Resource Merge
      /// </summary>
      /// <type>LorveTra.ResourceMerge</type>
      /// <references>
      /// </references>
      public ResourceMerge[] ResourceMerge
{ get { return _resourceMerge; } set {} }

      /// <summary>
      /// Serial Number
      /// </summary>
      /// <type>LorveTra.SerialNumber</type>
      /// <references>
      /// </references>
	  /// <remarks>
	  /// <b>Serial</b> Machine Serial Number.
      /// </remarks>
      public SerialNumber SerialNumber
{ get { return _serialNumber; } set { _serialNumber = value; setDirty( "SerialNumber" ); } }
      #endregion properties
   }
}
