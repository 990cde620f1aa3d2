using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Reboot row. The GUID must be identical in both constructors.
    /// </summary>
    [global::System.Serializable()]
    public class Reboot : BaseDataClass
    {
        public Reboot()
        {
            _dataClassTypeGuid = new global::System.Guid("c14991ec-505e-4266-9662-751b8381aa88");
        }

        public Reboot(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("c14991ec-505e-4266-9662-751b8381aa88");
        }

        /// <summary>
        /// Named Reboot_Value because C# does not allow a member to share its class name. The
        /// stored key is still "Reboot".
        /// </summary>
        public bool Reboot_Value
        {
            get
            {
                return (bool)GetValue("bool", "Reboot");
            }

            set
            {}
        }

        public global::System.DateTime RebootTime
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "RebootTime");
            }

            set
            {}
        }
    }
}
