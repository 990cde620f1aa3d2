/*
 * Exposes a summary row of five typed columns through the inherited GetValue, casting each boxed
 * value to its property type. The row constructor hands the data to the base class before the type
 * id is set.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class AeXACClientAgentSummary : BaseDataClass
    {
        public AeXACClientAgentSummary()
        {
            _dataClassTypeGuid = new Guid("bff20668-ff84-4861-96d7-6e135b00787c");
        }

        public AeXACClientAgentSummary(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("bff20668-ff84-4861-96d7-6e135b00787c");
        }

        public Int32 AgentCount
        {
            get
            {
                // The unboxing cast needs an exact Int32 in the box. A boxed long or a null value
                // throws instead of converting.
                return (Int32)GetValue("int", "Agent Count");
            }
            set
            {

            }
        }

        public String AgentName
        {
            get
            {
                return (String)GetValue("string", "Agent Name");
            }
            set
            {

            }
        }

        public DateTime DateAdded
        {
            get
            {
                // DateTime is a value type, so a null from GetValue throws here instead of giving
                // DateTime.MinValue.
                return (DateTime)GetValue("DateTime", "DateAdded");
            }
            set
            {

            }
        }

        public String ProductVersion
        {
            get
            {
                return (String)GetValue("string", "Product Version");
            }
            set
            {

            }
        }

        public Guid ServerGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "ServerGuid");
            }
            set
            {

            }
        }
    }
}
