using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides lines of purchase in the form of the details about a single item in a financial transaction.
    /// </summary>
    [Serializable]
    public class LineItems : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID. Keep the two literals equal.
        /// </summary>
        public LineItems() => _dataClassTypeGuid = new Guid("f4f83fb4-cf1d-4eda-a91a-c24ac20b2c19");
        public LineItems(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("f4f83fb4-cf1d-4eda-a91a-c24ac20b2c19");

        /// <summary>
        /// Provides the link to an item in a software license catalog.
        /// </summary>        
        public Guid CatalogItem
        {
            get { return (Guid)GetValue("Guid", "Catalog Item"); }
            set { SetValue("Guid", "Catalog Item", value); }
        }

        /// <summary>
        /// Provides the ID of the currency used.
        /// <br/>Type: Resource
        /// Must be one of AM_Currency.
        /// </summary>        
        public Guid CurrencyGuid
        {
            // The setter writes any Guid. The AM_Currency restriction in the summary is not
            // checked in this class.
            get { return (Guid)GetValue("Guid", "CurrencyGuid"); }
            set { SetValue("Guid", "CurrencyGuid", value); }
        }

        /// <summary>
        /// Provides a description of the line item or the purchase.
        /// <br/>Type:  N/A 
        /// </summary>        
        public string Description
        {
            get { return (string)GetValue("string", "Description"); }
            set { SetValue("string", "Description", value); }
        }

        /// <summary>
        /// Provides the display name of the line item or the purchase.
        /// <br/>Type:  N/A 
        /// </summary>        
        public string DisplayName
        {
            get { return (string)GetValue("string", "Display Name"); }
            set { SetValue("string", "Display Name", value); }
        }

        /// <summary>
        /// Provides ExchangeRate math where applicable to ratio the monetary value of the purchase if the purchase is made in another currency.
        /// <br/>Type:  N/A 
        /// </summary>        
        public double ExchangeRate
        {
            // A double cannot hold values such as 0.1 exactly. Round explicitly when money amounts
            // are converted with this rate.
            get { return (double)GetValue("double", "ExchangeRate"); }
            set { SetValue("double", "ExchangeRate", value); }
        }

        /// <summary>
        /// Provides the globally unique identifier of this line item.
        /// <br/>Type:  N/A 
        /// </summary>        
        public Guid LineItemID
        {
            // The key is "Line Item ID" with spaces, while the property is LineItemID.
            get { return (Guid)GetValue("Guid", "Line Item ID"); }
            set { SetValue("Guid", "Line Item ID", value); }
        }

        /// <summary>
        /// Provides the ID of the owner (User not User Group).
        /// <br/>Type: Resource
        /// Must be one of SCMUser.
        /// </summary>        
        public Guid Owner
        {
            // Any Guid is written. Membership in SCMUser is not checked on set.
            get { return (Guid)GetValue("Guid", "Owner"); }
            set { SetValue("Guid", "Owner", value); }
        }

        /// <summary>
        /// Provides the number of units of the item included in the line item.
        /// <br/>Type:  N/A 
        /// </summary>        
        public int Quantity
        {
            // Quantity is an int while UnitCost and TaxAmount are doubles. Any product of them is
            // computed in double.
            get { return (int)GetValue("int", "Quantity"); }
            set { SetValue("int", "Quantity", value); }
        }

        /// <summary>
        /// Provides the amount of tax being charged on the line item.
        /// <br/>Type:  N/A 
        /// </summary>        
        public double TaxAmount
        {
            get { return (double)GetValue("double", "Tax Amount"); }
            set { SetValue("double", "Tax Amount", value); }
        }

        /// <summary>
        /// Provides The amount of money per unit of the item.
        /// <br/>Type:  N/A 
        /// </summary>        
        public double UnitCost
        {
            get { return (double)GetValue("double", "Unit Cost"); }
            set { SetValue("double", "Unit Cost", value); }
        }


    }
}
