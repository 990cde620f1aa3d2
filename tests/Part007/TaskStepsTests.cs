using System;
using System.Collections.Specialized;
using System.Linq;
using Alvovio.Workflow.Core.TaskMgmtWS7;
using Jalmedor.TaskComponents;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using LorveTra;
using Xunit;

namespace Tests.Part007
{
    [Collection("NS")]
    public class TaskStepsTests
    {
        private const string Token = "[Global].NSAuthenticationToken";
        private static readonly Guid Pc1 = new Guid("40000000-0000-0000-0000-000000000001");
        private static readonly Guid Pc2 = new Guid("40000000-0000-0000-0000-000000000002");
        private static readonly Guid Srv1 = new Guid("40000000-0000-0000-0000-000000000003");

        private readonly NsFixture ns;

        public TaskStepsTests(NsFixture ns)
        {
            this.ns = ns;
        }

        private static VariableOrValueDataType Value(Type type, object value)
        {
            return new VariableOrValueDataType(type) { DefaultValue = value };
        }

        private static void Add(ArrayBuilderDataType list, params Guid[] guids)
        {
            foreach (Guid g in guids) list.Items.Add(Value(typeof(Guid), g));
        }

        private Guid RunGetIPConfiguration(params Guid[] targets)
        {
            ExecuteGetIPConfigurationComponent execute = new ExecuteGetIPConfigurationComponent { SecurityToken = Token };
            execute.instanceName.DefaultValue = "IP run";
            Add(execute.AssignedResources, targets);
            ProcessData data = ns.Data();
            execute.Run(data);
            return (Guid)data["ExecuteGetIPConfiguration_Result"];
        }

        private GetGetIPConfigurationResultsComponent Results(Guid instance, Guid resource)
        {
            GetGetIPConfigurationResultsComponent get = new GetGetIPConfigurationResultsComponent { SecurityToken = Token };
            get.instanceGuid.DefaultValue = instance;
            get.resourceGuid.DefaultValue = resource;
            return get;
        }

        [Fact]
        public void J12_runs_a_task_on_targets_then_gives_its_status_and_each_targets_outputs()
        {
            Guid instance = RunGetIPConfiguration(Pc1, Pc2);
            Assert.Equal(new[] { Pc1, Pc2 }, ns.Server.Store.TaskRuns[instance].Resources);

            GetTaskStatusComponent status = new GetTaskStatusComponent { SecurityToken = Token };
            status.taskInstanceGuid.DefaultValue = instance;
            ProcessData data = ns.Data();
            status.Run(data);
            Assert.Equal(TaskStatus.Completed, data["GetTaskStatus_Result"]);

            Results(instance, Pc2).Run(data);
            GetIPConfigurationOutput output = (GetIPConfigurationOutput)data["GetGetIPConfigurationResults_Result"];
            Assert.Equal(0, output.ReturnValue);
            Assert.True(output.Success);
            Assert.Equal("Windows IP Configuration of PC-002", output.ScriptOutput);
            Assert.Equal("", output.ScriptErrorOutput);

            GetGetIPConfigurationResultsComponent outside = Results(instance, Srv1);
            outside.MethodCanReturnNull = true;
            outside.Run(data);
            Assert.Null(data["GetGetIPConfigurationResults_Result"]);
        }

        [Fact]
        public void No_outputs_for_a_resource_fail_the_step_unless_it_may_return_null()
        {
            Guid instance = RunGetIPConfiguration(Pc1);
            Exception ex = Assert.Throws<Exception>(() => Results(instance, Srv1).Run(ns.Data()));
            Assert.Equal("Null return is not allowed", ex.Message);
        }

        [Fact]
        public void The_parameter_document_names_each_input_and_lists_guids_and_strings_comma_separated()
        {
            ExecuteBootRedirectionComponent boot = new ExecuteBootRedirectionComponent { SecurityToken = Token };
            boot.instanceName.DefaultValue = "Boot";
            Add(boot.AssignedResources, Pc1, Pc2);
            Add(boot.selectedProfiles, Srv1);
            ProcessData data = ns.Data();
            boot.Run(data);
            Guid bootRun = (Guid)data[boot.ResultVariableName];
            Assert.Equal("<parameters><parameter><name>@AssignedResources</name><value>" + Pc1 + ", " + Pc2 + "</value></parameter>"
                + "<parameter><name>selectedProfiles</name><value>" + Srv1 + "</value></parameter></parameters>",
                ns.Server.Store.TaskRuns[bootRun].Parameters);

            ExecuteResourceMergeRuleComponent merge = new ExecuteResourceMergeRuleComponent { SecurityToken = Token };
            Guid type = new Guid("493435f7-3b17-4c4c-b07f-c23e7ab7781f");
            merge.instanceName.DefaultValue = "Merge";
            merge.ResourceType.DefaultValue = type;
            merge.ResourceTypeKey.DefaultValue = Guid.Empty;
            StringCollection filters = new StringCollection { "Name", "Domain" };
            merge.FilterStringsCollection.DefaultValue = filters;
            merge.Run(data);
            Guid mergeRun = (Guid)data[merge.ResultVariableName];
            Assert.Equal("<parameters><parameter><name>ResourceType</name><value>" + type + "</value></parameter>"
                + "<parameter><name>ResourceTypeKey</name><value>" + Guid.Empty + "</value></parameter>"
                + "<parameter><name>FilterStringsCollection</name><value>Name, Domain</value></parameter>"
                + "<parameter><name>ResourcesToExclude</name><value></value></parameter></parameters>",
                ns.Server.Store.TaskRuns[mergeRun].Parameters);
        }

        [Fact]
        public void Outputs_fill_the_property_named_by_the_letters_digits_and_underscores_of_their_name()
        {
            string reply = "<GetTaskResourceStatusResponse xmlns=\"http://Brareza.ASDK.Task.com/\"><GetTaskResourceStatusResult><OutputProperties>"
                + Property("Script Output!", "System.String, mscorlib", "<string>done</string>")
                + Property("Success?", "System.Boolean, mscorlib", "<boolean>true</boolean>")
                + Property("2ReturnValue", "System.Int32, mscorlib", "<int>7</int>")
                + Property("ScriptErrorOutput", "System.Int32, mscorlib", "<int>not a number</int>")
                + "</OutputProperties></GetTaskResourceStatusResult></GetTaskResourceStatusResponse>";
            using (FixedSoapReply server = new FixedSoapReply(reply))
            {
                ProcessData data = Steps.Data(server.Address);
                Results(Guid.NewGuid(), Pc1).Run(data);
                GetIPConfigurationOutput output = (GetIPConfigurationOutput)data["GetGetIPConfigurationResults_Result"];
                Assert.Equal("done", output.ScriptOutput);
                Assert.True(output.Success);
                Assert.Equal(0, output.ReturnValue);
                Assert.Null(output.ScriptErrorOutput);
            }
        }

        private static string Property(string name, string type, string value)
        {
            return "<TaskPropertyDetails><InternalName>" + name + "</InternalName><Type>" + type + "</Type><Value>"
                + System.Security.SecurityElement.Escape(value) + "</Value></TaskPropertyDetails>";
        }

        private static TaskStatus StatusFrom(string statusDetails)
        {
            string reply = "<GetTaskStatusResponse xmlns=\"http://Brareza.ASDK.Task.com/\"><GetTaskStatusResult>" + statusDetails
                + "</GetTaskStatusResult></GetTaskStatusResponse>";
            using (FixedSoapReply server = new FixedSoapReply(reply))
            {
                return new TasksService().GetTaskStatus(Guid.NewGuid(), server.Address, new JalteZa.Components.Default.Security.ProxySecurityToken(), false);
            }
        }

        [Fact]
        public void A_status_is_read_without_regard_to_case_none_yet_is_Pending_and_an_unknown_one_throws()
        {
            Assert.Equal(TaskStatus.Running, StatusFrom("<TaskStatusDetails><Status>RUNNING</Status></TaskStatusDetails>"));
            Assert.Equal(TaskStatus.Pending, StatusFrom(""));
            Exception ex = Assert.Throws<Exception>(() => StatusFrom("<TaskStatusDetails><Status>Aborted</Status></TaskStatusDetails>"));
            Assert.Equal("Unknown Task Status: Aborted", ex.Message);
        }

        [Fact]
        public void A_run_guid_is_stored_as_the_Guid_the_step_declares()
        {
            ExecuteImportPatchDataforAdobeComponent step = new ExecuteImportPatchDataforAdobeComponent { SecurityToken = Token };
            step.instanceName.DefaultValue = "Adobe";
            ProcessData data = ns.Data();
            step.Run(data);

            DataDefinition declared = ((ISinglePathDataAdded)step).GetAddedData().Single();
            Assert.Equal(typeof(Guid), declared.DataType);
            Assert.True(ns.Server.Store.TaskRuns.ContainsKey((Guid)data[declared.Name]));
        }

        [Fact]
        public void Settings_come_back_through_the_streams()
        {
            ExecuteGetIPConfigurationComponent step = new ExecuteGetIPConfigurationComponent { SecurityToken = "[Local].Token", MethodCanReturnNull = true, ResultVariableName = "Run" };
            step.instanceName.Variables.Add("[Local].Name");
            Add(step.AssignedResources, Pc1, Pc2);
            step.UseHTTPS.DefaultValue = true;

            ExecuteGetIPConfigurationComponent copy = Steps.RoundTrip(step);

            Assert.Equal("[Local].Token", copy.SecurityToken);
            Assert.True(copy.MethodCanReturnNull);
            Assert.Equal("Run", copy.ResultVariableName);
            Assert.Equal(new[] { "[Local].Name" }, copy.instanceName.Variables);
            Assert.Equal(new[] { Pc1, Pc2 }, (Guid[])copy.AssignedResources.GetValue(new ProcessData()));
            Assert.Equal(true, copy.UseHTTPS.DefaultValue);
        }

        [Fact]
        public void The_engine_finds_handlers_for_the_parts_result_types_through_its_assembly_attribute()
        {
            Assert.IsType<TaskStatus>(DataHandlerRegistry.Find(typeof(TaskStatus)).CreateNew(false));
            Assert.IsType<DeleteTemporaryFilesOutput>(DataHandlerRegistry.Find(typeof(DeleteTemporaryFilesOutput)).CreateNew(false));
            Assert.IsType<GetIPConfigurationOutput[]>(DataHandlerRegistry.Find(typeof(GetIPConfigurationOutput)).CreateNew(true));
        }
    }
}
