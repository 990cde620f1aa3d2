// Stand-in of the workflow server's WorkflowTasks.asmx (ns http://tempuri.org/): the published tasks.
using System.Linq;

namespace NsServer.Services
{
    public class WorkflowTasksService : Service
    {
        public override string[] Paths { get { return new[] { "/Alvovio.Workflow.Web/WorkflowTasks.asmx" }; } }

        protected override void Register()
        {
            On("GetAllTasks", r => Store.WorkflowTasks.Select(t => r.E("WorkflowTaskDefinition",
                r.E("Name", t.Name),
                r.E("Outputs", t.Outputs.Select(p => Param(r, p)).ToArray()),
                r.E("Inputs", t.Inputs.Select(p => Param(r, p)).ToArray()),
                r.E("TaskGuid", t.Guid))).ToArray());
        }

        static object Param(Req r, TaskParam p)
        {
            return r.E("WorkflowTaskParameter", r.E("Name", p.Name), r.E("Type", p.Type));
        }
    }
}
