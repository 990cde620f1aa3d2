/*
 * Exposes a row of license data as typed properties, each fetched from the base class's GetValue
 * by a type label and a column key, then cast. Several keys contain spaces and differ from their
 * property names, so the property name is not the lookup key. Both constructors set one fixed type
 * GUID. The companion handler builds a blank instance or an empty array, reports this class as its
 * data type, and refuses conversion from any other type.
 */
using System;
using System.Web.Services;

using JalteZa.Core.Data;

using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core.Resource;

using JalteZa.Core.IO;

namespace ElroLia
{
    [Serializable()]
    public class OSLicenseSoftwareProducts : BaseDataClass
    {
        #region Accessors
    
        public global::System.Int32 Installations
        {
            get
            {
                // Unboxing to Int32 means a null or non-int value from GetValue throws; a missing
                // count does not read as zero.
                return (global::System.Int32)GetValue("int", "Installations");
            }
            set
            {
            }
        }
        
        public global::System.DateTime LastEvaluationDate
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "LastEvaluationDate");
            }
            set
            {
            }
        }
        
        public global::System.String OSVersion
        {
            get
            {
                // The key is "OS Version" with a space, not the property name; renaming the
                // property must leave this string unchanged.
                return (global::System.String)GetValue("string", "OS Version");
            }
            set
            {
            }
        }
        
        public global::System.String ProductName
        {
            get
            {
                return (global::System.String)GetValue("string", "Product Name");
            }
            set
            {
            }
        }
        
        public global::System.String ProductRule
        {
            get
            {
                return (global::System.String)GetValue("string", "Product Rule");
            }
            set
            {
            }
        }
        
        public global::System.Int32 ProductRuleId
        {
            get
            {
                return (global::System.Int32)GetValue("int", "ProductRuleId");
            }
            set
            {
            }
        }
        
        public global::System.String ProductVersion
        {
            get
            {
                return (global::System.String)GetValue("string", "Product Version");
            }
            set
            {
            }
        }
        
        public global::System.Guid ScopeCollection
        {
            get
            {
                // The key "Scope Collection" differs from the property name; a null value throws
                // when unboxed to Guid.
                return (global::System.Guid)GetValue("Guid", "Scope Collection");
            }
            set
            {
            }
        }
        
        #endregion
    
        #region Constructor
    
        public OSLicenseSoftwareProducts() : base()
        {
            // The GUID must match the one in the row-data constructor so both construction paths
            // mark the same data class.
            _dataClassTypeGuid = new global::System.Guid("da8a2554-05bc-48b7-98be-8d3653f0ecd6");
        }
        public OSLicenseSoftwareProducts( Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data ) : base( data )
        {
            _dataClassTypeGuid =  new global::System.Guid("da8a2554-05bc-48b7-98be-8d3653f0ecd6");
        }
        
        #endregion
    }
    
    
    
    
    public class OSLicenseSoftwareProductsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        #region IDataHandler
        /// <summary>
        /// Returns an empty array, not null, when array is true; otherwise a new instance carrying
        /// the type GUID.
        /// </summary>
        public override object CreateNew(bool array)
        {
            if( array )
                return new OSLicenseSoftwareProducts[]{};
            else
                return new OSLicenseSoftwareProducts();
        }
        
        public override global::System.Type DataType
        {
            get 
            {
                return typeof(OSLicenseSoftwareProducts);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type )
        {
            // False for every type, so values of other types are never converted into this class.
            return false;
        }
        #endregion
    }
    
    
}
