/*
 * Gives typed read access to a row with a domain column and a member name column, both fetched by
 * the inherited GetValue under the "string" tag. Both constructors store the same type id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class AdminGroupMembers : BaseDataClass
    {
        public AdminGroupMembers()
        {
            _dataClassTypeGuid = new Guid("de0d3b7a-9f15-45cf-94fa-4ee386898d33");
        }

        public AdminGroupMembers(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("de0d3b7a-9f15-45cf-94fa-4ee386898d33");
        }

        public String Domain
        {
            get
            {
                return (String)GetValue("string", "Domain");
            }
            set
            {

            }
        }

        public String MemberName
        {
            get
            {
                // The column key keeps its space, "Member Name", and must match the column
                // exactly; only the property name drops the space.
                return (String)GetValue("string", "Member Name");
            }
            set
            {

            }
        }
    }
}
