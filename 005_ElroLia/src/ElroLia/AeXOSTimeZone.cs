/*
 * Exposes one row of a fixed data-class type through four integer and two string properties. Each
 * getter asks the inherited GetValue for a column by type tag and key and casts the result. The
 * GUID is set in both constructors so that either construction path tags the object with the same
 * type.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class AeXOSTimeZone : BaseDataClass
    {
        public AeXOSTimeZone()
        {
            _dataClassTypeGuid = new Guid("a80b4c8e-5a79-4d83-8e99-cacfe191dd1f");
        }
        /// <summary>
        /// base(data) completes before the GUID assignment below runs. Both literals here must stay
        /// equal.
        /// </summary>
        public AeXOSTimeZone(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a80b4c8e-5a79-4d83-8e99-cacfe191dd1f");
        }
        
        public Int32 ActiveTimeBias
        {
            get
            {
                // The Int32 unboxing cast throws on null or on a boxed value of another numeric
                // type. A stored long or short, for example, would fail here.
                return (Int32) GetValue("int", "ActiveTimeBias");
            }
            set
            {
            }
        }
        
        public Int32 Bias
        {
            get
            {
                return (Int32) GetValue("int", "Bias");
            }
            set
            {
            }
        }
        
        public Int32 DaylightBias
        {
            get
            {
                return (Int32) GetValue("int", "DaylightBias");
            }
            set
            {
            }
        }
        
        public String DaylightName
        {
            get
            {
                // A string cast lets null through unchanged, so callers must handle a null name.
                return (String) GetValue("string", "DaylightName");
            }
            set
            {
            }
        }
        
        public Int32 StandardBias
        {
            get
            {
                return (Int32) GetValue("int", "StandardBias");
            }
            set
            {
            }
        }
        
        public String StandardName
        {
            get
            {
                return (String) GetValue("string", "StandardName");
            }
            set
            {
            }
        }
    }
}
