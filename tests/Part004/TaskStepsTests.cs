/*
 * Tests the task steps against a shared server fixture: they start a run on collections, read back
 * its status and per-computer results, and check the parameter XML each run sends. Most tests read
 * results from ProcessData keys named after the step plus "_Result". StatusFrom points a fresh
 * ProcessData at a server that always sends one fixed reply, so the status parsing can be tested
 * on its own. Other tests cover blocking validation, settings kept through a stream round trip,
 * and data handler lookup for the output types.
 */
using System;
using System.Linq;
using Brareza.TaskComponents;
using ElroLia;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using Xunit;

namespace Tests.Part004
{
    [Collection("NS")]
    public class TaskStepsTests
    {
        /// <summary>
        /// The two collections every run here targets; the expected targets are the union of their
        /// members, read from the fixture's store.
        /// </summary>
        private static readonly Guid AllComputers = new Guid("30000000-0000-0000-0000-000000000001");
        private static readonly Guid Servers = new Guid("30000000-0000-0000-0000-000000000002");
        /// <summary>
        /// A computer that J11 checks is not a member of either collection, so asking for its
        /// results must give no result.
        /// </summary>
        private static readonly Guid NsServerComputer = new Guid("40000000-0000-0000-0000-000000000009");
        private const string FindFileTask = "df9fa12c-bb6a-4414-9530-e673367b46ab";

        /// <summary>
        /// A single fixture shared by every class in the "NS" collection, so stored runs and
        /// resources build up across tests.
        /// </summary>
        private readonly NsFixture ns;

        public TaskStepsTests(NsFixture ns)
        {
            this.ns = ns;
        }

        /// <summary>
        /// Wraps each guid as a literal value rather than a variable, so the array resolves without
        /// any process variables set.
        /// </summary>
        private static ArrayBuilderDataType Guids(params Guid[] guids)
        {
            ArrayBuilderDataType array = new ArrayBuilderDataType(typeof(Guid));
            foreach (Guid g in guids) array.Items.Add(new VariableOrValueDataType(typeof(Guid), g));
            return array;
        }

        /// <summary>
        /// The run name must be set first, because an empty Run Name is a blocking validation error
        /// (see J15); the step stores the new run's instance guid under "ExecuteFindFile_Result".
        /// </summary>
        private Guid ExecuteFindFile(ProcessData data, params Guid[] collections)
        {
            ExecuteFindFileComponent step = new ExecuteFindFileComponent { AssignedResources = Guids(collections) };
            step.instanceName.DefaultValue = "Find notepad";
            step.Run(data);
            return (Guid)data["ExecuteFindFile_Result"];
        }

        private static GetFindFileResultsComponent FindFileResults(Guid instance, Guid resource)
        {
            GetFindFileResultsComponent step = new GetFindFileResultsComponent();
            step.instanceGuid.DefaultValue = instance;
            step.resourceGuid.DefaultValue = resource;
            return step;
        }

        [Fact]
        public void J11_runs_a_task_on_collections_then_gives_its_status_and_each_computers_results()
        {
            ProcessData data = ns.Data();
            Guid instance = ExecuteFindFile(data, AllComputers, Servers);
            // Union drops computers that belong to both collections, so each computer is expected
            // once in the run's resource list.
            Guid[] targeted = ns.Server.Store.Members(AllComputers).Union(ns.Server.Store.Members(Servers)).ToArray();
            // Both sides are sorted so the check ignores the order in which the server stored the
            // resources.
            Assert.Equal(targeted.OrderBy(g => g), ns.Server.Store.TaskRuns[instance].Resources.OrderBy(g => g));

            GetTaskStatusComponent status = new GetTaskStatusComponent();
            status.taskInstanceGuid.DefaultValue = instance;
            status.Run(data);
            Assert.Equal(TaskStatus.Completed, data["GetTaskStatus_Result"]);

            FindFileResults(instance, targeted[0]).Run(data);
            FindFileOutput output = (FindFileOutput)data["GetFindFileResults_Result"];
            // The expected output is the found path plus the target computer's stored name, and
            // the error output must be empty rather than null.
            Assert.Equal("C:\\Windows\\notepad.exe found on " + ns.Server.Store.Resources[targeted[0]].Name, output.ScriptOutput);
            Assert.Equal("", output.ScriptErrorOutput);

            Assert.DoesNotContain(NsServerComputer, targeted);
            GetFindFileResultsComponent other = FindFileResults(instance, NsServerComputer);
            // By default a step that gets no result throws with this message instead of storing
            // null.
            Assert.Equal("Null return is not allowed", Assert.Throws<Exception>(() => other.Run(data)).Message);
            // Once null is allowed, the same step succeeds and overwrites the earlier result with
            // null.
            other.MethodCanReturnNull = true;
            other.Run(data);
            Assert.Null(data["GetFindFileResults_Result"]);
        }

        [Fact]
        public void Each_call_gets_its_own_proxy_for_its_server_and_token()
        {
            // The second call uses a different host, token and flag, and is made only to prove
            // that it leaves the first proxy's Url and credentials unchanged.
            Alvovio.Workflow.Core.TaskMgmtWS.TaskManagementService first = TasksService.GetService("host-a", new ProxySecurityToken { UserName = "a" }, false);
            TasksService.GetService("host-b", new ProxySecurityToken { UserName = "b" }, true);
            Assert.Equal("http://host-a/brareza/asdk.task/TaskManagementService.asmx", first.Url);
            Assert.Equal("a", ((System.Net.NetworkCredential)first.Credentials).UserName);
        }

        [Fact]
        public void J15_an_empty_Run_Name_blocks_with_its_message_until_filled_in()
        {
            ExecuteFindFileComponent step = new ExecuteFindFileComponent { AssignedResources = Guids(AllComputers) };
            // Single fails unless exactly one blocking reason is reported, so this also checks
            // that nothing else blocks the step.
            Assert.Equal("Variable Run Name must be filled in", step.GetInvalidReasons().Single(r => r.IsBlocking).Message);
            Assert.False(step.IsValid());

            step.instanceName.DefaultValue = "Find notepad";
            Assert.True(step.IsValid());
        }

        [Fact]
        public void The_run_names_AssignedResources_as_comma_separated_guids()
        {
            Guid instance = ExecuteFindFile(ns.Data(), AllComputers, Servers);

            Assert.Equal(new Guid(FindFileTask), ns.Server.Store.TaskRuns[instance].Task);
            // The collection guids are joined with a comma and a space into one @AssignedResources
            // value; here that is AllComputers, then Servers, in the order they were passed.
            Assert.Equal("<parameters><parameter><name>@AssignedResources</name><value>" + AllComputers + ", " + Servers + "</value></parameter></parameters>",
                ns.Server.Store.TaskRuns[instance].Parameters);
        }

        [Fact]
        public void EndaProcess_sends_the_process_name_before_the_computers()
        {
            ProcessData data = ns.Data();
            ExecuteEndaProcessComponent step = new ExecuteEndaProcessComponent { AssignedResources = Guids(Servers) };
            step.instanceName.DefaultValue = "Stop notepad";
            step.ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE.DefaultValue = "notepad.exe";
            step.Run(data);

            // The process name goes in as its own parameter before @AssignedResources, and that
            // parameter keeps its display text with spaces and punctuation as its name.
            Assert.Equal("<parameters><parameter><name>ENTER THE PROCESS NAME (EXAMPLE: NOTEPAD.EXE)</name><value>notepad.exe</value></parameter>"
                + "<parameter><name>@AssignedResources</name><value>" + Servers + "</value></parameter></parameters>",
                ns.Server.Store.TaskRuns[(Guid)data["ExecuteEndaProcess_Result"]].Parameters);
        }

        [Fact]
        public void RestartBrarezaAgent_results_are_the_first_output_as_a_number()
        {
            ProcessData data = ns.Data();
            ExecuteRestartBrarezaAgentComponent run = new ExecuteRestartBrarezaAgentComponent { AssignedResources = Guids(Servers) };
            run.instanceName.DefaultValue = "Restart agent";
            run.Run(data);

            GetRestartBrarezaAgentResultsComponent step = new GetRestartBrarezaAgentResultsComponent();
            // The instance guid comes straight from the earlier run's stored result, so the two
            // steps must run in this order on the same data.
            step.instanceGuid.DefaultValue = data["ExecuteRestartBrarezaAgent_Result"];
            step.resourceGuid.DefaultValue = ns.Server.Store.Members(Servers).First();
            step.Run(data);

            // The result is a boxed int; comparing it with the int 0 only passes if the first
            // output line was parsed to that number.
            Assert.Equal(0, data["GetRestartBrarezaAgentResults_Result"]);
        }

        /// <summary>
        /// The reply body is fixed, so any task guid gives the same status; the using block shuts
        /// the server down after the result has been read.
        /// </summary>
        private static object StatusFrom(string statusDetails)
        {
            using (FixedSoapReply server = new FixedSoapReply("<GetTaskStatusResponse xmlns=\"http://Brareza.ASDK.Task.com/\"><GetTaskStatusResult>"
                + statusDetails + "</GetTaskStatusResult></GetTaskStatusResponse>"))
            {
                ProcessData data = Steps.Data(server.Address);
                GetTaskStatusComponent step = new GetTaskStatusComponent();
                step.taskInstanceGuid.DefaultValue = Guid.NewGuid();
                step.Run(data);
                return data["GetTaskStatus_Result"];
            }
        }

        [Fact]
        public void The_status_text_parses_ignoring_case_and_no_status_is_Pending()
        {
            Assert.Equal(TaskStatus.Running, StatusFrom("<TaskStatusDetails><Status>running</Status></TaskStatusDetails>"));
            // An empty status result gives Pending instead of throwing.
            Assert.Equal(TaskStatus.Pending, StatusFrom(""));
        }

        [Fact]
        public void An_unknown_status_text_throws()
        {
            Exception ex = Assert.Throws<Exception>(() => StatusFrom("<TaskStatusDetails><Status>Exploded</Status></TaskStatusDetails>"));
            Assert.Equal("Unknown Task Status: Exploded", ex.Message);
        }

        [Fact]
        public void Settings_come_back_through_the_streams()
        {
            // Every setting gets a non-default value so that the round trip shows that each one is
            // written and read back.
            ExecuteEndaProcessComponent step = new ExecuteEndaProcessComponent
            {
                SecurityToken = "Token", MethodCanReturnNull = true, ResultVariableName = "Run", AssignedResources = Guids(Servers),
            };
            step.instanceName.DefaultValue = "Stop notepad";
            // Binding the input to a variable name rather than a default value checks that
            // variable bindings survive the round trip too.
            step.ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE.Variables.Add("Process");
            step.NotificationServerName.DefaultValue = "ns.example";
            step.UseHTTPS.DefaultValue = true;

            ExecuteEndaProcessComponent copy = Steps.RoundTrip(step);

            Assert.Equal("Token", copy.SecurityToken);
            Assert.True(copy.MethodCanReturnNull);
            Assert.Equal("Run", copy.ResultVariableName);
            // An empty ProcessData is enough here, because the resources were stored as literal
            // guids, not variables.
            Assert.Equal(new[] { Servers }, (Guid[])copy.AssignedResources.GetValue(new ProcessData()));
            Assert.Equal("Stop notepad", copy.instanceName.DefaultValue);
            Assert.Equal(new[] { "Process" }, copy.ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE.Variables);
            Assert.Equal("ns.example", copy.NotificationServerName.DefaultValue);
            Assert.Equal(true, copy.UseHTTPS.DefaultValue);
        }

        [Fact]
        public void The_engine_finds_the_data_handlers_of_the_parts_types()
        {
            foreach (Type type in new[] { typeof(FindFileOutput), typeof(HardwareInventoryOutput), typeof(ClientVBScriptTaskOutput), typeof(EndaProcessOutput) })
            {
                IDataHandler handler = DataHandlerRegistry.Find(type);
                Assert.IsType(type, handler.CreateNew(false));
                // CreateNew(true) has to give an empty array of the type, while CreateNew(false)
                // gives one instance of it.
                Assert.Empty((Array)handler.CreateNew(true));
            }
            AbstractSimpleDataHandler status = (AbstractSimpleDataHandler)DataHandlerRegistry.Find(typeof(TaskStatus));
            // The default status value is Completed, and Convert parses a status name into the
            // enum value.
            Assert.Equal(TaskStatus.Completed, status.CreateNew(false));
            Assert.Equal(TaskStatus.Sleeping, status.Convert("Sleeping"));
        }
    }
}
