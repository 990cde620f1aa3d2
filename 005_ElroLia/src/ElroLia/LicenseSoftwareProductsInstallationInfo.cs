/*
 * Reads per-computer software product installation and usage figures from one data class row. Each
 * getter unboxes or casts the value returned by the inherited GetValue according to its type tag:
 * a Guid, a DateTime, ints and strings. Value-type properties throw if the column comes back null.
 * Setters are empty, and both constructors set the same fixed type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class LicenseSoftwareProductsInstallationInfo : BaseDataClass
    {
        
        public LicenseSoftwareProductsInstallationInfo()
        {
            _dataClassTypeGuid = new global::System.Guid("6a26d3cc-66fb-4216-a67a-dfd4b22ca318");
        }
        
        public LicenseSoftwareProductsInstallationInfo(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("6a26d3cc-66fb-4216-a67a-dfd4b22ca318");
        }
        
        /// <summary>
        /// The property keeps the leading underscore of its "_ComputerResourceGuid" key. The Guid
        /// unbox throws if GetValue returns null.
        /// </summary>
        public global::System.Guid _ComputerResourceGuid
        {
            get
            {
                return ((global::System.Guid)(GetValue("Guid", "_ComputerResourceGuid")));
            }
            set
            {
            }
        }
        
        public string FileName
        {
            get
            {
                return ((string)(GetValue("string", "File Name")));
            }
            set
            {
            }
        }
        
        public global::System.DateTime LastEvaluationDate
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "LastEvaluationDate")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Product ID is a string, while ProductRuleId is a separate int column read from a
        /// different key.
        /// </summary>
        public string ProductID
        {
            get
            {
                return ((string)(GetValue("string", "Product ID")));
            }
            set
            {
            }
        }
        
        public string ProductName
        {
            get
            {
                return ((string)(GetValue("string", "Product Name")));
            }
            set
            {
            }
        }
        
        public int ProductRuleId
        {
            get
            {
                return ((int)(GetValue("int", "ProductRuleId")));
            }
            set
            {
            }
        }
        
        public string ProductVersion
        {
            get
            {
                return ((string)(GetValue("string", "Product Version")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Usage and UsagePreviousMonth are independent int columns, and no difference is computed.
        /// For example, 12 against 9 would need the caller to subtract to get 3.
        /// </summary>
        public int Usage
        {
            get
            {
                return ((int)(GetValue("int", "Usage")));
            }
            set
            {
            }
        }
        
        public int UsagePreviousMonth
        {
            get
            {
                return ((int)(GetValue("int", "Usage Previous Month")));
            }
            set
            {
            }
        }
    }
}
