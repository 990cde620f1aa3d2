/*
 * Reads and writes eleven columns of a BaseDataClass row: five Guid references, two strings, an
 * Int32 quantity and three doubles. Each property's getter and setter share one tag and key, so
 * GetValue and SetValue address the same column. The class computes nothing, so any total built
 * from Quantity, UnitCost, TaxAmount and ExchangeRate is left to callers. Both constructors assign
 * the same type GUID.
 */
using System;
using System.ComponentModel;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class ReceivedLineItems : BaseDataClass
    {
        public ReceivedLineItems()
        {
            _dataClassTypeGuid = new global::System.Guid("e8a94b54-e2a5-4c88-be78-d1d750c031a5");
        }

        /// <summary>
        /// The base constructor receives the row data. The GUID assignment follows and replaces any
        /// value the base set.
        /// </summary>
        public ReceivedLineItems(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("e8a94b54-e2a5-4c88-be78-d1d750c031a5");
        }

        public global::System.Guid AssociatedResource
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "Associated Resource")));
            }
            set
			{
                this.SetValue("Guid", "Associated Resource", value);
            }
        }

		public global::System.Guid CatalogItem
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "Catalog Item")));
            }
            set
			{
                this.SetValue("Guid", "Catalog Item", value);
            }
        }

		/// <summary>
		/// The key "CurrencyGuid" has no space, while neighbours such as "Catalog Item" do. Copy
		/// each key exactly when editing.
		/// </summary>
		public global::System.Guid CurrencyGuid
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "CurrencyGuid")));
            }
            set
			{
                this.SetValue("Guid", "CurrencyGuid", value);
            }
        }

		public global::System.String Description
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Description")));
            }
            set
			{
                this.SetValue("string", "Description", value);
            }
        }

		public global::System.String DisplayName
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Display Name")));
            }
            set
			{
                this.SetValue("string", "Display Name", value);
            }
        }

		/// <summary>
		/// ExchangeRate is a double, so arithmetic with it carries binary rounding; for example,
		/// 0.1 times 3 gives 0.30000000000000004, not 0.3.
		/// </summary>
		public global::System.Double ExchangeRate
		{
            get
			{
                return ((global::System.Double)(this.GetValue("double", "ExchangeRate")));
            }
            set
			{
                this.SetValue("double", "ExchangeRate", value);
            }
        }

		public global::System.Guid LineItemID
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "Line Item ID")));
            }
            set
			{
                this.SetValue("Guid", "Line Item ID", value);
            }
        }

		public global::System.Guid Owner
		{
            get
			{
                return ((global::System.Guid)(this.GetValue("Guid", "Owner")));
            }
            set
			{
                this.SetValue("Guid", "Owner", value);
            }
        }

		/// <summary>
		/// The Int32 quantity is written through SetValue as given. The setter does not reject zero
		/// or negative numbers.
		/// </summary>
		public global::System.Int32 Quantity
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Quantity")));
            }
            set
			{
                this.SetValue("int", "Quantity", value);
            }
        }

		public global::System.Double TaxAmount
		{
            get
			{
                return ((global::System.Double)(this.GetValue("double", "Tax Amount")));
            }
            set
			{
                this.SetValue("double", "Tax Amount", value);
            }
        }

		/// <summary>
		/// The setter stores the value unchanged. No currency conversion using ExchangeRate and no
		/// tax from TaxAmount is applied.
		/// </summary>
		public global::System.Double UnitCost
		{
            get
			{
                return ((global::System.Double)(this.GetValue("double", "Unit Cost")));
            }
            set
			{
                this.SetValue("double", "Unit Cost", value);
            }
        }
    }
}
