using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region PaymentDetails

    /// <summary>
    /// <p>
    /// Asset Management data class describing payment details for procurement contracts.  This data class contains the following attributes:
    /// </p>
    /// <p>
    /// InitialPayment - The initial payment amountLatePayFee - The payment for late paymentsMaxPrice - The maximum price of the contractPayPeriods - The period of paymentsRenewalPrice - The renewal price of the contractReoccurringPayment - The recurring payment amountTotalCost - The full price of the contract<br/>
    /// </p>
    ///
    /// <p>You access data from this class from the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object you obtain using one of the following from a resource object:
    /// <list type="bullet">
    /// <item>
    /// <description>the GetDataClass method for a matching query filter</description>
    /// </item>
    /// <item>
    /// <description>the GetDataClasses method to return all instances of this data class</description>
    /// </item>
    /// </list>
    /// </p>
    /// <p><b>NOTE:</b> This class can only be used to reference existing instances of this data class.  You cannot create instances of this class from a resource reference.</p>
    /// <p><b>NOTE:</b> Setting properties on instances of this class will not be persisted to the resource manager unless the instance was obtained using the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object above.</p>
    /// </summary>
    [Serializable]
    public class PaymentDetails : BaseDataClass
    {
        /// <summary>
        /// Editable: each setter calls SetValue with the same type token and key as its getter. The
        /// two must stay identical, or a write lands in a different attribute from the one read
        /// back. All seven amounts are text.
        /// </summary>
        public  PaymentDetails()
        {
            _dataClassTypeGuid = new Guid("{72E2A0D1-7E7A-4BD6-B74E-EA00CC6C9F63}");
        }

        public  PaymentDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{72E2A0D1-7E7A-4BD6-B74E-EA00CC6C9F63}");
        }

        /// <summary>
        /// "Initial Payment" - The initial payment amount - type string
        /// </summary>
        public  String InitialPayment
        {
            get
            {
                                // Amounts are text, so arithmetic needs a parse.
                                // decimal.Parse(string) uses the current culture, so "1,234.50"
                                // parses as 1234.50 under en-US but differently or not at all
                                // under cultures that use a comma as the decimal separator.
                                return (string)GetValue("string", "Initial Payment");
                            }

            // The value is passed on unchanged. No range, sign or format check happens in this
            // class, so "-5" or "abc" goes through as given.
            set
            {SetValue("string", "Initial Payment", value);
            }
        }

        /// <summary>
        /// "Late Pay Fee" - The payment for late payments - type string
        /// </summary>
        public  String LatePayFee
        {
            get
            {
                                return (string)GetValue("string", "Late Pay Fee");
                            }

            set
            {SetValue("string", "Late Pay Fee", value);
            }
        }

        /// <summary>
        /// "Max Price" - The maximum price of the contract - type string
        /// </summary>
        public  String MaxPrice
        {
            get
            {
                                return (string)GetValue("string", "Max Price");
                            }

            set
            {SetValue("string", "Max Price", value);
            }
        }

        /// <summary>
        /// "Pay Periods" - The period of payments - type string
        /// </summary>
        public  String PayPeriods
        {
            get
            {
                                return (string)GetValue("string", "Pay Periods");
                            }

            set
            {SetValue("string", "Pay Periods", value);
            }
        }

        /// <summary>
        /// "Renewal Price" - The renewal price of the contract - type string
        /// </summary>
        public  String RenewalPrice
        {
            get
            {
                                return (string)GetValue("string", "Renewal Price");
                            }

            set
            {SetValue("string", "Renewal Price", value);
            }
        }

        /// <summary>
        /// "Reoccurring Payment" - The recurring payment amount - type string
        /// </summary>
        public  String ReoccurringPayment
        {
            get
            {
                                // The key is spelled "Reoccurring Payment"; keep this exact
                                // spelling in both the getter and the setter.
                                return (string)GetValue("string", "Reoccurring Payment");
                            }

            set
            {SetValue("string", "Reoccurring Payment", value);
            }
        }

        /// <summary>
        /// "Total Cost" - The full price of the contract - type string
        /// </summary>
        public  String TotalCost
        {
            get
            {
                                return (string)GetValue("string", "Total Cost");
                            }

            set
            {SetValue("string", "Total Cost", value);
            }
        }

    } // PaymentDetails

    #endregion
} // ElroLia
