using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Security key row. Both constructors set the same type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class OOBASFSecurity : BaseDataClass
    {
        public OOBASFSecurity()
        {
            _dataClassTypeGuid = new global::System.Guid("afd8db5e-d090-4076-8698-337e559b786e");
        }

        public OOBASFSecurity(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("afd8db5e-d090-4076-8698-337e559b786e");
        }

        public string AdministratorKey
        {
            get
            {
                // The key columns contain spaces and are returned as stored strings.
                return (string)GetValue("string", "Administrator Key");
            }

            set
            {}
        }

        public string GenerationKey
        {
            get
            {
                return (string)GetValue("string", "Generation Key");
            }

            set
            {}
        }

        public string OperatorKey
        {
            get
            {
                return (string)GetValue("string", "Operator Key");
            }

            set
            {}
        }
    }
}
