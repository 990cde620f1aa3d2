/*
 * Wraps one accounting section of a resource as typed properties backed by fourteen field wrapper
 * objects, each keeping its data in value, and for two of them also in value2. A new section gets
 * fixed resource type and data class GUIDs and fresh wrappers. A section built from ResourceData
 * first runs base(data), then obtains each wrapper from ServiceHelper.PopulateDataClass by display
 * name and type. Setters of the primary values pass the property name to setDirty. Monitor holds
 * one instance of this class as its "Accounting Information" section.
 */
using System;
	/// <summary>
	/// AccountingInformation Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class AccountingInformation : BaseDataClassResource
	{
		/// <summary>
		/// Every property below reads and writes through one of these wrappers, so a wrapper that
		/// is null when its property is used throws NullReferenceException.
		/// </summary>
		private AccountingCategory _accountingCategory;
		private AccountingSubCategory _accountingSubCategory;
		private BillTo _billTo;
		private CostCenter _costCenter;
		private DepreciationMethod _depreciationMethod;
		private OwnershipStatus _ownershipStatus;
		private PurchaseDate _purchaseDate;
		private PurchaseOrderNumber _purchaseOrderNumber;
		private PurchasePrice _purchasePrice;
		private ResidualValue _residualValue;
		private ShareOfCost _shareOfCost;
		private ShipTo _shipTo;
		private TotalCost _totalCost;
		private Vendor _vendor;
		/// <summary>
		/// A new, empty section is tagged with its resource type and data class so the service can
		/// place it when written; each field wrapper starts empty, so the properties can be read and set.
		/// </summary>
		public AccountingInformation() : base()
		{
			
			// Only this constructor's body assigns the two GUIDs; the data constructor's body does
			// not touch them.
			_resourceTypeGUID = new System.Guid("99f2b679-96f7-44a7-ab43-a235bce4e05f");
			_dataClassGUID = new System.Guid("ff7e262f-e62f-4990-bd76-efce95ee5d44");
			_accountingCategory = new AccountingCategory();
			_accountingSubCategory = new AccountingSubCategory();
			_billTo = new BillTo();
			_costCenter = new CostCenter();
			_depreciationMethod = new DepreciationMethod();
			_ownershipStatus = new OwnershipStatus();
			_purchaseDate = new PurchaseDate();
			_purchaseOrderNumber = new PurchaseOrderNumber();
			_purchasePrice = new PurchasePrice();
			_residualValue = new ResidualValue();
			_shareOfCost = new ShareOfCost();
			_shipTo = new ShipTo();
			_totalCost = new TotalCost();
			_vendor = new Vendor();
		}
		
		/// <summary>
		/// Each call passes this object, the section's display name and a type resolved by name;
		/// the display name is spelled independently of the C# name, e.g. "Accounting Sub-Category"
		/// for AccountingSubCategory, so neither can be derived from the other.
		/// </summary>
		public AccountingInformation(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			// Type.GetType with a name that has no assembly part searches only the calling
			// assembly and the core library and returns null when nothing matches. The cast throws
			// InvalidCastException on a result of another type, while a null result passes the
			// cast and only fails when the property is used.
			_accountingCategory = (AccountingCategory)ServiceHelper.PopulateDataClass(this, "Accounting Category", Type.GetType("LorveTra.AccountingCategory"));
			_accountingSubCategory = (AccountingSubCategory)ServiceHelper.PopulateDataClass(this, "Accounting Sub-Category", Type.GetType("LorveTra.AccountingSubCategory"));
			_billTo = (BillTo)ServiceHelper.PopulateDataClass(this, "Bill To", Type.GetType("LorveTra.BillTo"));
			_costCenter = (CostCenter)ServiceHelper.PopulateDataClass(this, "Cost Center", Type.GetType("LorveTra.CostCenter"));
			_depreciationMethod = (DepreciationMethod)ServiceHelper.PopulateDataClass(this, "Depreciation Method", Type.GetType("LorveTra.DepreciationMethod"));
			_ownershipStatus = (OwnershipStatus)ServiceHelper.PopulateDataClass(this, "Ownership Status", Type.GetType("LorveTra.OwnershipStatus"));
			_purchaseDate = (PurchaseDate)ServiceHelper.PopulateDataClass(this, "Purchase Date", Type.GetType("LorveTra.PurchaseDate"));
			_purchaseOrderNumber = (PurchaseOrderNumber)ServiceHelper.PopulateDataClass(this, "Purchase Order Number", Type.GetType("LorveTra.PurchaseOrderNumber"));
			_purchasePrice = (PurchasePrice)ServiceHelper.PopulateDataClass(this, "Purchase Price", Type.GetType("LorveTra.PurchasePrice"));
			_residualValue = (ResidualValue)ServiceHelper.PopulateDataClass(this, "Residual Value", Type.GetType("LorveTra.ResidualValue"));
			_shareOfCost = (ShareOfCost)ServiceHelper.PopulateDataClass(this, "Share Of Cost", Type.GetType("LorveTra.ShareOfCost"));
			_shipTo = (ShipTo)ServiceHelper.PopulateDataClass(this, "Ship To", Type.GetType("LorveTra.ShipTo"));
			_totalCost = (TotalCost)ServiceHelper.PopulateDataClass(this, "Total Cost", Type.GetType("LorveTra.TotalCost"));
			_vendor = (Vendor)ServiceHelper.PopulateDataClass(this, "Vendor", Type.GetType("LorveTra.Vendor"));
			// Runs last, after all fourteen wrappers are taken, with "Accounting Information", the
			// same display name Monitor passes when it populates this class.
			ServiceHelper.RemoveDataClassesByDataClass(this, "Accounting Information");
		}
		
	/// <summary>
	/// Setting the primary value records "AccountingCategory" through setDirty; the secondary
	/// value2 is reached through AccountingCategory2.
	/// </summary>
	public global::System.String AccountingCategory
	{
		get { return _accountingCategory.value; }
		set { _accountingCategory.value = value;
			setDirty("AccountingCategory"); }
	}
	/// <summary>
	/// Writes value2 without calling setDirty, so a change made only here is not recorded under any
	/// property name.
	/// </summary>
	public global::System.String AccountingCategory2
	{
		get { return _accountingCategory.value2; }
		set { _accountingCategory.value2 = value; }
	}
	public global::System.String AccountingSubCategory
	{
		get { return _accountingSubCategory.value; }
		set { _accountingSubCategory.value = value;
			setDirty("AccountingSubCategory"); }
	}
	/// <summary>
	/// The type follows the wrapper: BillTo reads and writes a DateTime, like PurchaseDate, not a
	/// string.
	/// </summary>
	public global::System.DateTime BillTo
	{
		get { return _billTo.value; }
		set { _billTo.value = value;
			setDirty("BillTo"); }
	}
	public global::System.String CostCenter
	{
		get { return _costCenter.value; }
		set { _costCenter.value = value;
			setDirty("CostCenter"); }
	}
	/// <summary>
	/// As with AccountingCategory2, changes to value2 here do not call setDirty.
	/// </summary>
	public global::System.String CostCenter2
	{
		get { return _costCenter.value2; }
		set { _costCenter.value2 = value; }
	}
	public global::System.String DepreciationMethod
	{
		get { return _depreciationMethod.value; }
		set { _depreciationMethod.value = value;
			setDirty("DepreciationMethod"); }
	}
	public global::System.String OwnershipStatus
	{
		get { return _ownershipStatus.value; }
		set { _ownershipStatus.value = value;
			setDirty("OwnershipStatus"); }
	}
	public global::System.DateTime PurchaseDate
	{
		get { return _purchaseDate.value; }
		set { _purchaseDate.value = value;
			setDirty("PurchaseDate"); }
	}
	/// <summary>
	/// An Int64 cannot keep leading zeros or letters, so an order number such as 007 reads back as
	/// 7.
	/// </summary>
	public global::System.Int64 PurchaseOrderNumber
	{
		get { return _purchaseOrderNumber.value; }
		set { _purchaseOrderNumber.value = value;
			setDirty("PurchaseOrderNumber"); }
	}
	/// <summary>
	/// PurchasePrice and the other Single values keep about seven significant digits: 12345678.9 is
	/// stored as 12345679.
	/// </summary>
	public global::System.Single PurchasePrice
	{
		get { return _purchasePrice.value; }
		set { _purchasePrice.value = value;
			setDirty("PurchasePrice"); }
	}
	public global::System.Single ResidualValue
	{
		get { return _residualValue.value; }
		set { _residualValue.value = value;
			setDirty("ResidualValue"); }
	}
	public global::System.Single ShareOfCost
	{
		get { return _shareOfCost.value; }
		set { _shareOfCost.value = value;
			setDirty("ShareOfCost"); }
	}
	public global::System.String ShipTo
	{
		get { return _shipTo.value; }
		set { _shipTo.value = value;
			setDirty("ShipTo"); }
	}
	/// <summary>
	/// TotalCost is stored as given; nothing here derives it from PurchasePrice, ShareOfCost or
	/// ResidualValue.
	/// </summary>
	public global::System.Single TotalCost
	{
		get { return _totalCost.value; }
		set { _totalCost.value = value;
			setDirty("TotalCost"); }
	}
	public global::System.String Vendor
	{
		get { return _vendor.value; }
		set { _vendor.value = value;
			setDirty("Vendor"); }
	}
	}
}
