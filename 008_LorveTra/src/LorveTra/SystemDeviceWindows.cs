using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides details about basic components detected in a system.
    /// </summary>
    [Serializable]
    public class SystemDeviceWindows : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID, after the base constructor.
        /// </summary>
        public SystemDeviceWindows() => _dataClassTypeGuid = new Guid("c88b4f42-f998-4177-b027-e7cd75362425");
        public SystemDeviceWindows(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("c88b4f42-f998-4177-b027-e7cd75362425");

        /// <summary>
        /// Provides the class of this basic system component.
        /// </summary>        
        public string Class
        {
            get { return (string)GetValue("string", "Class"); }
            set {  }
        }

        /// <summary>
        /// Provides the description of this basic system component.
        /// </summary>        
        public string Description
        {
            get { return (string)GetValue("string", "Description"); }
            set {  }
        }

        /// <summary>
        /// Provides the identification number of this basic system component.
        /// </summary>        
        public int DeviceID
        {
            // An int, unlike SoundDevice's string DeviceID under the same "Device ID" key.
            get { return (int)GetValue("int", "Device ID"); }
            set {  }
        }

        /// <summary>
        /// Provides the enumerator of the basic system component.
        /// </summary>        
        public string Enumeration
        {
            // A string property, not an enum type.
            get { return (string)GetValue("string", "Enumeration"); }
            set {  }
        }

        /// <summary>
        /// Provides the identification of the manufacturer of this basic system component.
        /// </summary>        
        public string Manufacturer
        {
            get { return (string)GetValue("string", "Manufacturer"); }
            set {  }
        }

        /// <summary>
        /// Provides the interface type of this basic system component.
        /// </summary>        
        public string Type
        {
            // Inside this class the bare name Type binds to this property, not to System.Type.
            get { return (string)GetValue("string", "Type"); }
            set {  }
        }


    }
}
