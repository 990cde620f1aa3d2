/*
 * Wraps one row of accounting data in typed properties that read and write named row fields
 * through the GetValue and SetValue methods inherited from BaseDataClass. Every property here can
 * be read and written. Each setter adds the field to the row on first use, overwrites it
 * afterwards, and marks the object Dirty. Both constructors tag the object with the same type
 * GUID, so a new empty row and a row passed in from outside count as the same data class. A getter
 * and its setter must spell the field name identically, because names are matched exactly, case
 * and spaces included.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains accounting information for a resource.
    /// </summary>
    [Serializable()]
    public class AccountingInformation : BaseDataClass
    {
        /// <summary>
        /// Starts from the empty row built by the base constructor, so every getter falls back to
        /// ServiceHelper.SafeValue with a null value until a setter runs.
        /// </summary>
        public AccountingInformation()
            : base()
        {
            _dataClassTypeGuid = new Guid("8b92ef99-7bac-49a0-8694-48d7558bc7ee");
        }

        /// <summary>
        /// Keeps the given row itself rather than a copy, so setters that update an existing field
        /// also change the caller's row.
        /// </summary>
        public AccountingInformation(DataClassRowData data)
            : base(data)
        {
            // Assigned after the base constructor returns, because BaseDataClass never sets this
            // field itself.
            _dataClassTypeGuid = new Guid("8b92ef99-7bac-49a0-8694-48d7558bc7ee");
        }

        public DateTime AvailableForUse
        {
            // The cast relies on SafeValue returning a DateTime for the type string "DateTime";
            // change the type string and the cast together.
            get { return ((DateTime)(GetValue("DateTime","Available for Use"))); }
            set { SetValue("DateTime", "Available for Use", value); }
        }

        /// <summary>
        /// Base for depreciation value.
        /// </summary>
        public string BaseForDepreciation
        {
            get { return ((string)(GetValue("string","Base for Depreciation"))); }
            set { SetValue("string", "Base for Depreciation", value); }
        }

        public int BusinessUseRatio
        {
            get { return ((int)(GetValue("int","Business Use Ratio"))); }
            set { SetValue("int", "Business Use Ratio", value); }
        }

        public string CashFromDisposal
        {
            get { return ((string)(GetValue("string","Cash from Disposal"))); }
            set { SetValue("string", "Cash from Disposal", value); }
        }

        /// <summary>
        /// Currencies GUID.
        /// </summary>
        public Guid CurrencyGuid
        {
            // Unlike most fields in this class, "CurrencyGuid" and "ExchangeRate" have no spaces
            // in their field names.
            get { return ((Guid)(GetValue("Guid","CurrencyGuid"))); }
            set { SetValue("Guid", "CurrencyGuid", value); }
        }

        public DateTime DateDiscoveredMissing
        {
            get { return ((DateTime)(GetValue("DateTime","Date Discovered Missing"))); }
            set { SetValue("DateTime", "Date Discovered Missing", value); }
        }

        public DateTime DateOfReservation
        {
            get { return ((DateTime)(GetValue("DateTime","Date of Reservation"))); }
            set { SetValue("DateTime", "Date of Reservation", value); }
        }

        public DateTime DateOfReturn
        {
            // The field name is "Date Of Return" with a capital O, unlike "Date of Reservation";
            // since names are compared exactly, changing the case would read and write a different
            // field.
            get { return ((DateTime)(GetValue("DateTime","Date Of Return"))); }
            set { SetValue("DateTime", "Date Of Return", value); }
        }

        public DateTime DisposalDate
        {
            get { return ((DateTime)(GetValue("DateTime","Disposal Date"))); }
            set { SetValue("DateTime", "Disposal Date", value); }
        }

        public string DisposalReason
        {
            get { return ((string)(GetValue("string","Disposal Reason"))); }
            set { SetValue("string", "Disposal Reason", value); }
        }

        public double ExchangeRate
        {
            get { return ((double)(GetValue("double","ExchangeRate"))); }
            set { SetValue("double", "ExchangeRate", value); }
        }

        public string ExpenseType
        {
            get { return ((string)(GetValue("string","Expense Type"))); }
            set { SetValue("string", "Expense Type", value); }
        }

        public DateTime PlannedDisposalDate
        {
            get { return ((DateTime)(GetValue("DateTime","Planned Disposal Date"))); }
            set { SetValue("DateTime", "Planned Disposal Date", value); }
        }

        public string PurchaseOrLease
        {
            get { return ((string)(GetValue("string","Purchase or Lease"))); }
            set { SetValue("string", "Purchase or Lease", value); }
        }

        public bool Reserved
        {
            get { return ((bool)(GetValue("bool","Reserved"))); }
            set { SetValue("bool", "Reserved", value); }
        }

        public DateTime ReturnDate
        {
            get { return ((DateTime)(GetValue("DateTime","Return Date"))); }
            set { SetValue("DateTime", "Return Date", value); }
        }

        public string RMANumber
        {
            get { return ((string)(GetValue("string","RMA Number"))); }
            set { SetValue("string", "RMA Number", value); }
        }

        public string StockRoomDetails
        {
            get { return ((string)(GetValue("string","Stock Room Details"))); }
            set { SetValue("string", "Stock Room Details", value); }
        }

        /// <summary>
        /// Contains the delivery service tracking number.
        /// </summary>
        public string TrackingNumber
        {
            // Example: on a new object the row holds zero fields, so setting this property appends
            // a "Tracking Number" field, the row grows to one field and Dirty becomes true; a
            // second assignment only replaces that field's value.
            get { return ((string)(GetValue("string","Tracking Number"))); }
            set { SetValue("string", "Tracking Number", value); }
        }

        /// <summary>
        /// Contains the resource warranty period.
        /// </summary>
        public int WarrantyPeriod
        {
            get { return ((int)(GetValue("int","Warranty Period"))); }
            set { SetValue("int", "Warranty Period", value); }
        }

        public string WorkOrder
        {
            get { return ((string)(GetValue("string","Work Order"))); }
            set { SetValue("string", "Work Order", value); }
        }

    }

}
