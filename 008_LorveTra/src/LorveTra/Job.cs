/*
 * Gives read-only typed access to a job row with four string columns. Each is fetched by the
 * inherited GetValue and cast to String, so null values arrive as null.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class Job : BaseDataClass
    {
        public Job()
        {
            _dataClassTypeGuid = new Guid("457a08bc-744f-4c6b-8e2b-00a5512c91d6");
        }

        public Job(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("457a08bc-744f-4c6b-8e2b-00a5512c91d6");
        }

        public String Command
        {
            get
            {
                // The command text is returned as stored; nothing here parses or splits it.
                return (String)GetValue("string", "Command");
            }
            set
            {

            }
        }

        public String JobID
        {
            get
            {
                // JobID is text, not a number. Its column key "Job ID" contains a space that the
                // property name leaves out.
                return (String)GetValue("string", "Job ID");
            }
            set
            {

            }
        }

        public String Name
        {
            get
            {
                return (String)GetValue("string", "Name");
            }
            set
            {

            }
        }

        public String Owner
        {
            get
            {
                return (String)GetValue("string", "Owner");
            }
            set
            {

            }
        }
    }
}
