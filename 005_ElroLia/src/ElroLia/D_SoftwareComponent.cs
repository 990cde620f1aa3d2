/*
 * Reads component version and platform criteria from one data class row as read-only properties.
 * Each getter passes a type tag and key to the inherited GetValue and unboxes or casts to match.
 * Most fields are ints, which throw on a null. Setters discard their values, and both constructors
 * set one fixed type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class D_SoftwareComponent : BaseDataClass
    {
        
        public D_SoftwareComponent()
        {
            _dataClassTypeGuid = new global::System.Guid("61219b84-11d7-4002-8bc0-cd2e0202eb55");
        }
        
        public D_SoftwareComponent(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("61219b84-11d7-4002-8bc0-cd2e0202eb55");
        }
        
        public int MajorVersion
        {
            get
            {
                return ((int)(GetValue("int", "MajorVersion")));
            }
            set
            {
            }
        }
        
        public int MinorVersion
        {
            get
            {
                return ((int)(GetValue("int", "MinorVersion")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// MiscMask, MiscMaskComparision and MiscMaskValue are three independent columns. The class
        /// reads them but performs no bitwise or comparison step itself.
        /// </summary>
        public int MiscMask
        {
            get
            {
                return ((int)(GetValue("int", "MiscMask")));
            }
            set
            {
            }
        }
        
        public string MiscMaskComparision
        {
            get
            {
                return ((string)(GetValue("string", "MiscMaskComparision")));
            }
            set
            {
            }
        }
        
        public int MiscMaskValue
        {
            get
            {
                return ((int)(GetValue("int", "MiscMaskValue")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// PlatformId and ProductType are raw ints; their meaning is not decoded here.
        /// </summary>
        public int PlatformId
        {
            get
            {
                return ((int)(GetValue("int", "PlatformId")));
            }
            set
            {
            }
        }
        
        public int ProductType
        {
            get
            {
                return ((int)(GetValue("int", "ProductType")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Version is a string next to the int MajorVersion and MinorVersion; nothing keeps them
        /// consistent or builds one from the others.
        /// </summary>
        public string Version
        {
            get
            {
                return ((string)(GetValue("string", "Version")));
            }
            set
            {
            }
        }
    }
}
