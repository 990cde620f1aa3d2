/*
 * Wraps one data-class row as typed properties: each getter passes a type label and a column key
 * to the base class's GetValue and casts the returned object to the property's type. Both
 * constructors stamp the same fixed type GUID on the instance after the base constructor runs. The
 * companion handler lets callers create a blank instance or an empty array of this class, reports
 * the class as its data type, and accepts conversion from no other type.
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
    public class AeXSWDStatusSummary : BaseDataClass
    {
        #region Accessors
    
        /// <summary>
        /// The column key keeps the leading underscore exactly as the property is named. The result
        /// is unboxed, so a null or non-DateTime value from GetValue throws instead of giving a
        /// default date.
        /// </summary>
        public global::System.DateTime _eventTime
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "_eventTime");
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Unboxing to Guid means a missing (null) value throws rather than yielding Guid.Empty.
        /// </summary>
        public global::System.Guid AdvertisementId
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "AdvertisementId");
            }
            set
            {
            }
        }
        
        /// <summary>
        /// A string cast lets a null column value come back as null, unlike the DateTime and Guid
        /// properties, which throw on null.
        /// </summary>
        public global::System.String AdvertisementName
        {
            get
            {
                return (global::System.String)GetValue("string", "AdvertisementName");
            }
            set
            {
            }
        }
        
        public global::System.String EventType
        {
            get
            {
                return (global::System.String)GetValue("string", "EventType");
            }
            set
            {
            }
        }
        
        public global::System.DateTime FirstRun
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "FirstRun");
            }
            set
            {
            }
        }
        
        public global::System.String Message
        {
            get
            {
                return (global::System.String)GetValue("string", "Message");
            }
            set
            {
            }
        }
        
        public global::System.Guid PackageId
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "PackageId");
            }
            set
            {
            }
        }
        
        public global::System.String Status
        {
            get
            {
                return (global::System.String)GetValue("string", "Status");
            }
            set
            {
            }
        }
        
        public global::System.DateTime Time
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "Time");
            }
            set
            {
            }
        }
        
        #endregion
    
        #region Constructor
    
        public AeXSWDStatusSummary() : base()
        {
            // The GUID must stay identical to the one in the row-data constructor so that a new
            // instance and one built from stored row data identify as the same data class.
            _dataClassTypeGuid = new global::System.Guid("9ad97065-1993-43c3-979d-d0621d66b6f0");
        }
        /// <summary>
        /// The row data goes to the base constructor, which GetValue then reads from.
        /// </summary>
        public AeXSWDStatusSummary( Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data ) : base( data )
        {
            _dataClassTypeGuid =  new global::System.Guid("9ad97065-1993-43c3-979d-d0621d66b6f0");
        }
        
        #endregion
    }
    
    
    
    
    public class AeXSWDStatusSummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        #region IDataHandler
        /// <summary>
        /// With array true the result is a zero-length array, not null; with false it is a fresh
        /// instance from the parameterless constructor, carrying the type GUID.
        /// </summary>
        public override object CreateNew(bool array)
        {
            if( array )
                return new AeXSWDStatusSummary[]{};
            else
                return new AeXSWDStatusSummary();
        }
        
        public override global::System.Type DataType
        {
            get 
            {
                return typeof(AeXSWDStatusSummary);
            }
        }
        
        /// <summary>
        /// Returns false for every type, so no other type is treated as convertible into this
        /// class.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type )
        {
            return false;
        }
        #endregion
    }
    
    
}
