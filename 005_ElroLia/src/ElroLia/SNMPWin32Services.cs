/*
 * Reads a service's name, capability flags and states as strings from one data class row. Each
 * getter casts what the inherited GetValue returns, and each setter discards its value. Both
 * constructors assign the same type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class SNMPWin32Services : BaseDataClass
    {
        
        public SNMPWin32Services()
        {
            _dataClassTypeGuid = new global::System.Guid("ce912aab-37ca-4874-a423-d9055320c016");
        }
        
        public SNMPWin32Services(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("ce912aab-37ca-4874-a423-d9055320c016");
        }
        
        /// <summary>
        /// CanBePaused and CanBeUninstalled return strings, not bools, so callers test the text
        /// themselves.
        /// </summary>
        public string CanBePaused
        {
            get
            {
                return ((string)(GetValue("string", "Can Be Paused")));
            }
            set
            {
            }
        }
        
        public string CanBeUninstalled
        {
            get
            {
                return ((string)(GetValue("string", "Can Be Uninstalled")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// InstalledState and OperatingState are separate columns with no enum mapping; both come
        /// back as GetValue returns them.
        /// </summary>
        public string InstalledState
        {
            get
            {
                return ((string)(GetValue("string", "Installed State")));
            }
            set
            {
            }
        }
        
        public string OperatingState
        {
            get
            {
                return ((string)(GetValue("string", "Operating State")));
            }
            set
            {
            }
        }
        
        public string ServiceName
        {
            get
            {
                return ((string)(GetValue("string", "Service Name")));
            }
            set
            {
            }
        }
    }
}
