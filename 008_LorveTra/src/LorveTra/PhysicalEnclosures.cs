using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Enclosure row. Unlike most classes here, its setters write back through SetValue.
    /// </summary>
    [global::System.Serializable()]
    public class PhysicalEnclosures : BaseDataClass
    {
        public PhysicalEnclosures()
        {
            _dataClassTypeGuid = new global::System.Guid("6d2bcfa4-63f9-4949-b7e4-39e453820366");
        }

        public PhysicalEnclosures(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("6d2bcfa4-63f9-4949-b7e4-39e453820366");
        }

        /// <summary>
        /// Each setter passes the same type tag and key as its getter, so a value written can be
        /// read back under the same name.
        /// </summary>
        public int BayCount
        {
            get
            {
                return (int)GetValue("int", "BayCount");
            }

            set
            {
                // The boxed int is stored under "int". Changing the tag on only one side would
                // make the getter's cast disagree.
                SetValue("int", "BayCount", value);
            }
        }

        public string IPAddress
        {
            get
            {
                return (string)GetValue("string", "IPAddress");
            }

            set
            {
                SetValue("string", "IPAddress", value);
            }
        }

        public string Manufacturer
        {
            get
            {
                return (string)GetValue("string", "Manufacturer");
            }

            set
            {
                SetValue("string", "Manufacturer", value);
            }
        }

        public string Model
        {
            get
            {
                return (string)GetValue("string", "Model");
            }

            set
            {
                SetValue("string", "Model", value);
            }
        }

        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }

            set
            {
                SetValue("string", "Name", value);
            }
        }

        public global::System.Guid RackGuid
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "RackGuid");
            }

            set
            {
                // A Guid written here comes back through the matching unboxing cast in the getter.
                SetValue("Guid", "RackGuid", value);
            }
        }
    }
}
