/*
 * Reads script engine and XML library versions, a status and a time from one data class row. Each
 * getter hands a type tag and key to the inherited GetValue and casts the result. Each setter
 * discards its value. Both constructors assign the same fixed type GUID, the row-data one after
 * the base constructor has run.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class AeXOSResults : BaseDataClass
    {
        
        public AeXOSResults()
        {
            _dataClassTypeGuid = new global::System.Guid("81c8d128-46ed-4941-a206-9d17260df44e");
        }
        
        public AeXOSResults(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("81c8d128-46ed-4941-a206-9d17260df44e");
        }
        
        public string JScriptEngineVersion
        {
            get
            {
                return ((string)(GetValue("string", "JScript Engine Version")));
            }
            set
            {
            }
        }
        
        public string MSXMLDLLVersion
        {
            get
            {
                return ((string)(GetValue("string", "MSXML DLL Version")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Status comes back as raw text with no enum mapping, so callers compare strings.
        /// </summary>
        public string Status
        {
            get
            {
                return ((string)(GetValue("string", "Status")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// The key is just "Time". Unboxing to DateTime means a null from GetValue throws rather
        /// than giving DateTime.MinValue.
        /// </summary>
        public global::System.DateTime Time
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "Time")));
            }
            set
            {
            }
        }
        
        public string VBScriptEngineVersion
        {
            get
            {
                return ((string)(GetValue("string", "VBScript Engine Version")));
            }
            set
            {
            }
        }
    }
}
