using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides credential information for an LDAP account.
    /// </summary>
    [Serializable]
    public class LDAPCredentialDetails : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID, after base construction has finished.
        /// </summary>
        public LDAPCredentialDetails() => _dataClassTypeGuid = new Guid("9ae81712-f552-4f54-8877-fd0e86b0b945");
        public LDAPCredentialDetails(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("9ae81712-f552-4f54-8877-fd0e86b0b945");

        /// <summary>
        /// Provides the Distinguished Name (DN) of the object.
        /// </summary>        
        public string DN
        {
            // Stored exactly as given. No distinguished-name syntax is checked here.
            get { return (string)GetValue("string", "DN"); }
            set { SetValue("string", "DN", value); }
        }


    }
}
