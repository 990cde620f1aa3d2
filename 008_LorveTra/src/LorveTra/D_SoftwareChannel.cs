/*
 * Gives read-only typed access to a row with two string columns, fetched by the inherited GetValue
 * under the "string" tag. Both constructors give the instance the same type id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class D_SoftwareChannel : BaseDataClass
    {
        public D_SoftwareChannel()
        {
            _dataClassTypeGuid = new Guid("bca4c839-b8ea-4bef-a91b-891943c178b3");
        }

        public D_SoftwareChannel(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("bca4c839-b8ea-4bef-a91b-891943c178b3");
        }

        public String Credentials
        {
            get
            {
                // A null value comes back as null through the String cast, so check it before
                // using it.
                return (String)GetValue("string", "Credentials");
            }
            set
            {

            }
        }

        public String Location
        {
            get
            {
                return (String)GetValue("string", "Location");
            }
            set
            {

            }
        }
    }
}
