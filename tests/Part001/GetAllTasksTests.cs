/*
 * Checks GetAllTasksComponent against the shared NsServer.Server fixture and against
 * FixedSoapReply servers. Each test builds ProcessData with Steps.Data and calls Run. It then
 * reads the step's output from the "GetAllTasksComponentResult" key, or checks GetInvalidReasons,
 * or round-trips the settings through the object streams. The class joins the "NS" collection, so
 * its tests share one started server and its Store. That server is stopped only when the
 * collection's fixture is disposed.
 */
using System;
using System.Linq;
using Alvovio.Platform.TaskServer;
using JalteZa.Core.Data;
using Xunit;

namespace Tests.Part001
{
    /// <summary>
    /// xUnit hands every class in the "NS" collection the same NsFixture instance, so the server is
    /// started once and its data is shared.
    /// </summary>
    [Collection("NS")]
    public class GetAllTasksTests
    {
        private readonly NsFixture ns;

        public GetAllTasksTests(NsFixture ns)
        {
            this.ns = ns;
        }

        [Fact]
        public void J1_lists_the_workflow_servers_tasks()
        {
            ProcessData data = ns.Data();
            GetAllTasksComponent step = new GetAllTasksComponent();

            step.Run(data);

            // The cast requires the stored value to be an array of WorkflowTaskDefinition; any
            // other type throws InvalidCastException before the asserts.
            WorkflowTaskDefinition[] tasks = (WorkflowTaskDefinition[])data["GetAllTasksComponentResult"];
            // Names are compared as ordered sequences, so the reply must list tasks in the same
            // order as the server's store.
            Assert.Equal(ns.Server.Store.WorkflowTasks.Select(t => t.Name), tasks.Select(t => t.Name));
            WorkflowTaskDefinition first = tasks[0];
            // Guid.ToString gives lowercase hex, and the step returns TaskGuid as a string, so the
            // comparison ignores case.
            Assert.Equal(ns.Server.Store.WorkflowTasks[0].Guid.ToString(), first.TaskGuid, StringComparer.OrdinalIgnoreCase);
            Assert.Equal(ns.Server.Store.WorkflowTasks[0].Inputs.Select(p => p.Name), first.Inputs.Select(p => p.Name));
            Assert.Equal(ns.Server.Store.WorkflowTasks[0].Outputs.Select(p => p.Type), first.Outputs.Select(p => p.Type));
            // GetAddedData declares what the step writes, so this ties the declared name to the
            // key read above.
            Assert.Equal(new[] { "GetAllTasksComponentResult" }, step.GetAddedData().Select(d => d.Name));
        }

        [Fact]
        public void A_null_reply_fails_unless_CanReturnNull()
        {
            // The response element has no result child, so the reply carries no tasks and the step
            // sees a null result.
            using (FixedSoapReply server = new FixedSoapReply("<GetAllTasksResponse xmlns=\"http://tempuri.org/\" />"))
            {
                GetAllTasksComponent step = new GetAllTasksComponent();
                ProcessData data = Steps.Data(server.Address);
                // Assert.Throws demands exactly System.Exception, not a subclass, and the message
                // must match in full.
                Assert.Equal("Null return is not allowed", Assert.Throws<Exception>(() => step.Run(data)).Message);

                // Same server and data; only the flag changes, and the step now stores null
                // instead of failing.
                step.CanReturnNull = true;
                step.Run(data);
                Assert.Null(data["GetAllTasksComponentResult"]);
            }
        }

        [Fact]
        public void A_missing_token_stops_the_run_before_any_request()
        {
            // No server listens at this address: a request would fail with a connection error instead.
            ProcessData data = Steps.Data("127.0.0.1:" + NsServer.Server.FreePort(), token: false);
            // The token is left out of the data, so the run must fail on that check rather than on
            // the connection.
            Exception ex = Assert.Throws<Exception>(() => new GetAllTasksComponent().Run(data));
            Assert.StartsWith("This process requires a Create...Token component", ex.Message);
        }

        [Fact]
        public void OverrideDefaultUrl_needs_a_Url_and_then_replaces_the_address()
        {
            // With OverrideDefaultUrl set and Url still empty, validation reports the reason;
            // filling Url below clears every reason.
            GetAllTasksComponent step = new GetAllTasksComponent { OverrideDefaultUrl = true };
            Assert.Contains(step.GetInvalidReasons(), r => r.Message == "'Url' must be filled in if 'OverrideDefaultUrl' is set");

            step.Url.DefaultValue = "http://" + ns.Server.Address + "/Alvovio.Workflow.Web/WorkflowTasks.asmx";
            Assert.Empty(step.GetInvalidReasons());
            // The process data points at a free port with no listener, so the run succeeds only if
            // the step used Url instead of that address.
            ProcessData data = Steps.Data("127.0.0.1:" + NsServer.Server.FreePort());
            step.Run(data);
            Assert.NotEmpty((WorkflowTaskDefinition[])data["GetAllTasksComponentResult"]);
        }

        [Fact]
        public void Settings_come_back_through_the_streams()
        {
            // Every setting gets a non-default value so the copy can show each one was written and
            // read back.
            GetAllTasksComponent step = new GetAllTasksComponent { OverrideDefaultUrl = true, CanReturnNull = true, Result = "Tasks" };
            step.Url.DefaultValue = "http://example/x.asmx";
            step.Timeout.DefaultValue = 2500;

            GetAllTasksComponent copy = Steps.RoundTrip(step);

            Assert.True(copy.OverrideDefaultUrl);
            Assert.True(copy.CanReturnNull);
            Assert.Equal("Tasks", copy.Result);
            Assert.Equal("http://example/x.asmx", copy.Url.DefaultValue);
            Assert.Equal(2500, copy.Timeout.DefaultValue);
        }
    }
}
