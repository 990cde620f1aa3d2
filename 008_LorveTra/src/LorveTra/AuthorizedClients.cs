/*
 * Unlike the read-only classes, both properties here also write: each setter calls the inherited
 * SetValue with the same type tag and column name its getter passes to GetValue, so each getter
 * and setter pair addresses one column.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class AuthorizedClients : BaseDataClass
    {
        public AuthorizedClients()
        {
            _dataClassTypeGuid = new Guid("17bd8dad-9f41-46df-b598-297f53ab3171");
        }

        public AuthorizedClients(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("17bd8dad-9f41-46df-b598-297f53ab3171");
        }

        public String AuthorizationGroup
        {
            get
            {
                return (String)GetValue("string", "Authorization Group");
            }
            set
            {
                SetValue("string", "Authorization Group", value);
            }
        }

        public Guid Clients
        {
            get
            {
                return (Guid)GetValue("Guid", "Clients");
            }
            set
            {
                // The value is a single Guid per row, boxed on its way into SetValue.
                SetValue("Guid", "Clients", value);
            }
        }
    }
}
