/*
 * Offers read-write access to eleven line-item fields: five Guid, one int and five strings. Each
 * getter casts what GetValue returns for a type keyword and key. Each setter sends the same
 * keyword and key to SetValue with the new value. Both constructors assign one type GUID after the
 * base constructor has run.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    [Serializable]
    public class ReceivedLineItems : BaseDataClass
    {
        public ReceivedLineItems() : base()
        {
            _dataClassTypeGuid = new Guid("e8a94b54-e2a5-4c88-be78-d1d750c031a5");
        }

        public ReceivedLineItems(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("e8a94b54-e2a5-4c88-be78-d1d750c031a5");
        }

        
	/// <summary>
	/// The leading underscore is part of both the property name and the key "_CurrencyGuid", and
	/// getter and setter use it verbatim.
	/// </summary>
	public Guid _CurrencyGuid	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "_CurrencyGuid")));
		 }
		 set
		 {
                        SetValue("Guid", "_CurrencyGuid", value);
		}
	}

	/// <summary>
	/// The exchange rate, tax amount and unit cost are strings. A value set as "1.25" reaches
	/// SetValue as that text, with no parsing or rounding in this class.
	/// </summary>
	public string _ExchangeRate	
	{
		 get 
		 {
			return ((string)(GetValue("string", "_ExchangeRate")));
		 }
		 set
		 {
                        SetValue("string", "_ExchangeRate", value);
		}
	}

	public Guid AssociatedResource	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "Associated Resource")));
		 }
		 set
		 {
                        SetValue("Guid", "Associated Resource", value);
		}
	}

	public Guid CatalogItem	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "Catalog Item")));
		 }
		 set
		 {
                        SetValue("Guid", "Catalog Item", value);
		}
	}

	public string Description	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Description")));
		 }
		 set
		 {
                        SetValue("string", "Description", value);
		}
	}

	public string DisplayName	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Display Name")));
		 }
		 set
		 {
                        SetValue("string", "Display Name", value);
		}
	}

	public Guid LineItemID	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "Line Item ID")));
		 }
		 set
		 {
                        SetValue("Guid", "Line Item ID", value);
		}
	}

	public Guid Owner	
	{
		 get 
		 {
			return ((Guid)(GetValue("Guid", "Owner")));
		 }
		 set
		 {
                        SetValue("Guid", "Owner", value);
		}
	}

	public int Quantity	
	{
		 get 
		 {
			// The unboxing cast throws on null. The setter boxes value when it passes it to
			// SetValue.
			return ((int)(GetValue("int", "Quantity")));
		 }
		 set
		 {
                        SetValue("int", "Quantity", value);
		}
	}

	public string TaxAmount	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Tax Amount")));
		 }
		 set
		 {
                        SetValue("string", "Tax Amount", value);
		}
	}

	public string UnitCost	
	{
		 get 
		 {
			return ((string)(GetValue("string", "Unit Cost")));
		 }
		 set
		 {
                        SetValue("string", "Unit Cost", value);
		}
	}
    }
}
