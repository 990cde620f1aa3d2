using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides detailed information about an invoice for a software license purchase.
    /// </summary>
    [Serializable]
    public class InvoiceInformation : BaseDataClass
    {
        /// <summary>
        /// Both constructors must set the same type GUID. The assignment follows the base
        /// constructor.
        /// </summary>
        public InvoiceInformation() => _dataClassTypeGuid = new Guid("a0f51fcb-9203-4b74-bf8b-721d0829f959");
        public InvoiceInformation(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("a0f51fcb-9203-4b74-bf8b-721d0829f959");

        /// <summary>
        /// Provides the Attention information included on the invoice.
        /// </summary>        
        public string Attention
        {
            get { return (string)GetValue("string", "Attention"); }
            set { SetValue("string", "Attention", value); }
        }

        /// <summary>
        /// Provides the billing address where the software license was sold to.
        /// </summary>        
        public string BillAddress
        {
            get { return (string)GetValue("string", "Bill Address"); }
            set { SetValue("string", "Bill Address", value); }
        }

        /// <summary>
        /// Provides the date and time the invoice was issued.
        /// <br/>Unit-Type: Datetime 
        /// </summary>        
        public DateTime InvoiceDate
        {
            // DateTime is not nullable, so an invoice with no date cannot be read through this
            // property. The stored value must be a boxed DateTime or the cast throws.
            get { return (DateTime)GetValue("DateTime", "Invoice Date"); }
            set { SetValue("DateTime", "Invoice Date", value); }
        }

        /// <summary>
        /// Provides the unique identifier of the invoice.
        /// </summary>        
        public string InvoiceNumber
        {
            // A string keeps letters and leading zeros. For example, "INV-0042" is stored as
            // written.
            get { return (string)GetValue("string", "Invoice Number"); }
            set { SetValue("string", "Invoice Number", value); }
        }

        /// <summary>
        /// Provides the number identifying an associated purchase order.
        /// </summary>        
        public string ReferenceNumber
        {
            // Free text. No link to a purchase order record is checked or enforced in this class.
            get { return (string)GetValue("string", "Reference Number"); }
            set { SetValue("string", "Reference Number", value); }
        }

        /// <summary>
        /// Provides the shipping address where the software licenses were delivered to.
        /// </summary>        
        public string ShipAddress
        {
            get { return (string)GetValue("string", "Ship Address"); }
            set { SetValue("string", "Ship Address", value); }
        }

        /// <summary>
        /// Provides the different conditions invovled in the invoice record.
        /// </summary>        
        public string Terms
        {
            get { return (string)GetValue("string", "Terms"); }
            set { SetValue("string", "Terms", value); }
        }


    }
}
