/*
 * Read-write accessor for a BaseDataClass record of nine columns: four Guid, two double, two
 * string and one DateTime. Each getter and setter passes matching type tags and keys to GetValue
 * and SetValue. Both constructors set the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class CostItems : BaseDataClass
	{
		public CostItems()
		{	
			_dataClassTypeGuid = new Guid("60b43197-35f3-45a3-a8a7-999370cbd1b9");
		}

		public CostItems(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("60b43197-35f3-45a3-a8a7-999370cbd1b9");
		}

		public Guid AccountingCode
		{
			get
			{
				// Both accessors use the spaced key "Accounting Code"; the property name itself is
				// never passed to the store.
				return (Guid)GetValue("Guid", "Accounting Code");
			}
			set
			{
				SetValue("Guid", "Accounting Code", value);
			}
		}

		public double Amount
		{
			get
			{
				// The unboxing cast requires exactly double, so a boxed float or decimal throws
				// InvalidCastException.
				return (double)GetValue("double", "Amount");
			}
			set
			{
				SetValue("double", "Amount", value);
			}
		}

		public Guid CurrencyGuid
		{
			get
			{
				return (Guid)GetValue("Guid", "CurrencyGuid");
			}
			set
			{
				SetValue("Guid", "CurrencyGuid", value);
			}
		}

		public DateTime Date
		{
			get
			{
				return (DateTime)GetValue("DateTime", "Date");
			}
			set
			{
				SetValue("DateTime", "Date", value);
			}
		}

		public string Description
		{
			get
			{
				return (string)GetValue("string", "Description");
			}
			set
			{
				SetValue("string", "Description", value);
			}
		}

		public double ExchangeRate
		{
			get
			{
				// Amount and ExchangeRate are stored side by side, and this class derives no
				// converted amount from them.
				return (double)GetValue("double", "ExchangeRate");
			}
			set
			{
				SetValue("double", "ExchangeRate", value);
			}
		}

		public Guid PurchaseOrder
		{
			get
			{
				return (Guid)GetValue("Guid", "Purchase Order");
			}
			set
			{
				SetValue("Guid", "Purchase Order", value);
			}
		}

		public string Status
		{
			get
			{
				return (string)GetValue("string", "Status");
			}
			set
			{
				SetValue("string", "Status", value);
			}
		}

		public Guid Type
		{
			get
			{
				return (Guid)GetValue("Guid", "Type");
			}
			set
			{
				SetValue("Guid", "Type", value);
			}
		}
	}
}
