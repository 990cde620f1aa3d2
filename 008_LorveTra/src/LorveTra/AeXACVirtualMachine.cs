using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Virtual machine row. Both constructors set the same type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class AeXACVirtualMachine : BaseDataClass
    {
        public AeXACVirtualMachine()
        {
            _dataClassTypeGuid = new global::System.Guid("4cd91b49-e2f8-455f-8de4-3495708577a4");
        }

        public AeXACVirtualMachine(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("4cd91b49-e2f8-455f-8de4-3495708577a4");
        }

        public string Manufacturer
        {
            get
            {
                return (string)GetValue("string", "Manufacturer");
            }

            set
            {}
        }

        public string Product
        {
            get
            {
                return (string)GetValue("string", "Product");
            }

            set
            {}
        }

        public string Version
        {
            get
            {
                return (string)GetValue("string", "Version");
            }

            set
            {}
        }

        public global::System.Guid VMGUID
        {
            get
            {
                // The key is "VM GUID" with a space, which differs from the property name VMGUID.
                return (global::System.Guid)GetValue("Guid", "VM GUID");
            }

            set
            {}
        }
    }
}
