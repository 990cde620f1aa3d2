using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// SNMP-discovered Netware printer queue resource for read-only representation of the retrieved Netware print queue data. Samples the print queue data.
    /// </summary>
    [Serializable]
    public class SNMPWin32PrintQueues : BaseDataClass
    {
        /// <summary>
        /// The type GUID set in both constructors ties this class to its rows. Keep the two
        /// literals equal.
        /// </summary>
        public SNMPWin32PrintQueues() => _dataClassTypeGuid = new Guid("f7ac8238-5de7-4fb2-a484-c3a9350ab0e4");
        public SNMPWin32PrintQueues(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("f7ac8238-5de7-4fb2-a484-c3a9350ab0e4");

        /// <summary>
        /// Retrieves the Name that identifies the printer..
        /// </summary>        
        public string Name
        {
            // Read as a string. The key is "Name".
            get { return (string)GetValue("string", "Name"); }
            set {  }
        }


    }
}
