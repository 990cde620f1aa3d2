/*
 * Checks the rules that the web-service steps follow, against the NS fixture server or a one-reply
 * SOAP stub. The rules cover how the service URL is built or overridden, when a run stops before
 * or after a request, which empty inputs block validation, which settings survive a reload, and
 * which outputs and data handlers the engine sees. Most tests build GetItemByGuidComponent1
 * through GetItem and then change one setting, so each case differs from a working default in a
 * single place. Process data comes either from the fixture or from Steps.Data with a chosen server
 * address.
 */
using System;
using System.Linq;
using System.Reflection;
using Jalmedor.WebServices.Hierarchy;
using Jalmedor.WebServices.Item;
using Jalmedor.WebServices.Resource;
using Jalmedor.WebServices.Scoping;
using Jalmedor.WebServices.Security;
using JalteZa.Brareza.ASDKGenerator7;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;
using Xunit;

namespace Tests.Part006
{
    /// <summary>The rules 006's steps rest on: where a call goes, what stops a run, validation, settings, outputs.</summary>
    [Collection("NS")]
    public class RuleTests
    {
        /// <summary>
        /// Shared fixture from the "NS" collection; its Server gives the address and the store that
        /// the tests read back.
        /// </summary>
        private readonly NsFixture ns;

        public RuleTests(NsFixture ns)
        {
            this.ns = ns;
        }

        /// <summary>
        /// Builds a step aimed at the fixture's item service with the given guid text, without
        /// running it, so callers can change settings first. A null guid leaves itemGuid empty,
        /// which validation reports only as a notice.
        /// </summary>
        private static GetItemByGuidComponent1 GetItem(string itemGuid)
        {
            GetItemByGuidComponent1 step = new GetItemByGuidComponent1();
            step.Url.DefaultValue = JobTests.Asdk("ItemManagementService");
            step.itemGuid.DefaultValue = itemGuid;
            return step;
        }

        [Fact]
        public void The_service_url_keeps_only_the_path_and_takes_server_and_scheme_from_the_settings()
        {
            // The given URL is https on port 81 and carries a query. The expected result keeps
            // only the path, takes host and port from the second argument, and uses http because
            // the last argument is false.
            Assert.Equal("http://127.0.0.1:5/brareza/asdk.ns/ItemManagementService.asmx",
                ASDKServiceHelper.GetServiceUrl("https://ns.example:81/brareza/asdk.ns/ItemManagementService.asmx?x=1", "127.0.0.1:5", false));
        }

        [Fact]
        public void A_relative_Url_fails_the_run()
        {
            GetItemByGuidComponent1 step = GetItem(ns.Server.Store.RootFolder.ToString());
            // (Mono reads a Url that starts with "/" as an absolute file: Uri, so the relative form here has none.)
            step.Url.DefaultValue = "brareza/asdk.ns/ItemManagementService.asmx";
            // Run itself is expected to throw UriFormatException, rather than report the bad Url
            // as an invalid reason.
            Assert.Throws<UriFormatException>(() => step.Run(ns.Data()));
        }

        [Fact]
        public void OverrideDefaultUrl_needs_a_Url_and_then_calls_it_as_given()
        {
            GetItemByGuidComponent1 step = GetItem(ns.Server.Store.RootFolder.ToString());
            step.OverrideDefaultUrl = true;
            step.Url.DefaultValue = null;
            // With OverrideDefaultUrl on and Url null, validation must name the missing Url.
            Assert.Contains(step.GetInvalidReasons(), r => r.Message == "'Url' must be filled in if 'OverrideDefaultUrl' is set");

            step.Url.DefaultValue = "http://" + ns.Server.Address + "/brareza/asdk.ns/ItemManagementService.asmx";
            // The settings point at a free port where nothing listens, so a result can only come
            // from the Url set above, which targets the fixture server.
            ProcessData data = Steps.Data("127.0.0.1:" + NsServer.Server.FreePort());
            step.Run(data);
            // The item returned for the root folder guid must carry that same guid, read from the
            // variable that Result names.
            Assert.Equal(ns.Server.Store.RootFolder, ((Jalmedor.WebServices.Item.ItemDetails)data[step.Result]).Guid);
        }

        [Fact]
        public void A_null_reply_fails_unless_CanReturnNull()
        {
            // The stub answers every call with an empty response element, so the call yields no
            // item.
            using (FixedSoapReply server = new FixedSoapReply("<GetItemByGuidResponse xmlns=\"http://Brareza.ASDK.NS.com\" />"))
            {
                GetItemByGuidComponent1 step = GetItem(Guid.NewGuid().ToString());
                ProcessData data = Steps.Data(server.Address);
                // Without CanReturnNull the empty reply becomes an Exception with this exact
                // message.
                Assert.Equal("Null return is not allowed", Assert.Throws<Exception>(() => step.Run(data)).Message);

                step.CanReturnNull = true;
                // The same data and reply now store null under Result instead of throwing.
                step.Run(data);
                Assert.Null(data[step.Result]);
            }
        }

        [Fact]
        public void A_missing_token_stops_the_run_before_any_request()
        {
            // No server listens at this address: a request would fail with a connection error instead.
            ProcessData data = Steps.Data("127.0.0.1:" + NsServer.Server.FreePort(), token: false);
            Exception ex = Assert.Throws<Exception>(() => GetItem(Guid.NewGuid().ToString()).Run(data));
            // Only the start of the message is fixed.
            Assert.StartsWith("This process requires a Create...Token component", ex.Message);
        }

        [Fact]
        public void An_ignored_Guid_input_cannot_be_sent()
        {
            // Unlike GetItemByGuidComponent1, this variant takes the guid as a Guid value, so its
            // input is a value type.
            GetItemByGuidComponent step = new GetItemByGuidComponent();
            step.Url.DefaultValue = JobTests.Asdk("ItemManagementService");
            step.itemGuid.DefaultValue = Guid.NewGuid();
            // The input's usage (the designer's "Ignored" choice) lives in a private field.
            typeof(GetItemByGuidComponent).GetField("_usage_Input_itemGuid", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(step, WebParamUsageType.Ignored);

            // Nothing listens at the free port, so getting this message rather than a connection
            // error shows the usage check runs before any request.
            ProcessData data = Steps.Data("127.0.0.1:" + NsServer.Server.FreePort());
            Assert.Equal("ValueType webparam cannot be ignored", Assert.Throws<Exception>(() => step.Run(data)).Message);
        }

        [Fact]
        public void An_empty_input_is_a_notice_where_the_usage_is_optional_and_blocks_where_it_is_mandatory()
        {
            // With only itemGuid empty there is exactly one reason, and it does not block.
            InvalidReason notice = GetItem(null).GetInvalidReasons().Single();
            Assert.Equal("'itemGuid' is empty", notice.Message);
            Assert.False(notice.IsBlocking);

            RunAutomationPolicyTaskComponent1 mandatory = new RunAutomationPolicyTaskComponent1();
            // A fresh step with an empty mandatory input gives a single reason, worded as "must be
            // filled in", which blocks and makes IsValid false.
            InvalidReason blocks = mandatory.GetInvalidReasons().Single();
            Assert.Equal("'policyItemGuid' must be filled in", blocks.Message);
            Assert.False(mandatory.IsValid());

            // Only non-blocking reasons are kept, in this order; any blocking reasons from other
            // inputs are filtered out before the comparison.
            Assert.Equal(new[] { "'policyItemGuid' is empty", "'resourceTargetsGuids' is empty" },
                new AssignResourceTargetsToPolicyComponent().GetInvalidReasons().Where(r => !r.IsBlocking).Select(r => r.Message));
        }

        [Fact]
        public void Assigning_resources_to_a_group_blocks_on_any_empty_input()
        {
            AssignResourcesToOrganizationalGroupComponent step = new AssignResourcesToOrganizationalGroupComponent();
            // Both empty inputs block here, and their reasons come in this order.
            Assert.Equal(new[] { "'resourceItemGuids' must be filled in", "'organizationalGroupGuid' must be filled in" },
                step.GetInvalidReasons().Where(r => r.IsBlocking).Select(r => r.Message));
        }

        [Fact]
        public void Settings_come_back_through_the_streams()
        {
            // Every setting changed below differs from its default, so a reload that dropped any
            // one of them would fail its assertion.
            GetItemByGuidComponent1 step = GetItem("20000000-0000-0000-0000-000000000003");
            step.OverrideDefaultUrl = true;
            step.CanReturnNull = true;
            step.Result = "Item";
            step.Timeout.DefaultValue = 2500;

            // Steps.RoundTrip gives a reloaded copy whose settings are then compared one by one
            // with those set above.
            GetItemByGuidComponent1 copy = Steps.RoundTrip(step);

            Assert.Equal("20000000-0000-0000-0000-000000000003", copy.itemGuid.DefaultValue);
            // The Url was never changed after GetItem, so this checks that the default set there
            // survives as well.
            Assert.Equal(JobTests.Asdk("ItemManagementService"), copy.Url.DefaultValue);
            Assert.True(copy.OverrideDefaultUrl);
            Assert.True(copy.CanReturnNull);
            Assert.Equal("Item", copy.Result);
            Assert.Equal(2500, copy.Timeout.DefaultValue);
        }

        [Fact]
        public void The_steps_that_write_a_result_declare_it()
        {
            // Each listed type must be creatable with no arguments and must implement
            // ISinglePathDataAdded.
            Type[] steps = {
                typeof(CreateCustomEventHierarchyRuleComponent), typeof(CreateStandardResourceHierarchyRuleComponent1),
                typeof(GetItemByGuidComponent), typeof(GetItemByGuidComponent1), typeof(GetComputerByNameAndDomainComponent),
                typeof(GetResourceByNameComponent), typeof(AddRoleMembersComponent), typeof(RemoveRoleMembersComponent),
                typeof(AddRolePrivilegesComponent), typeof(RemoveRolePrivilegesComponent) };
            foreach (Type t in steps)
            {
                ISinglePathDataAdded step = Assert.IsAssignableFrom<ISinglePathDataAdded>(Activator.CreateInstance(t));
                // Result is read by reflection so that one loop covers every listed type. On a
                // fresh instance its default must equal the name of the single declared output.
                Assert.Equal(t.GetProperty("Result").GetValue(step, null), step.GetAddedData().Single().Name);
            }
        }

        [Fact]
        public void The_engine_finds_a_data_handler_for_each_ItemDetails()
        {
            // Four distinct ItemDetails types from different service namespaces, each looked up on
            // its own.
            Type[] types = {
                typeof(Jalmedor.WebServices.Collections.ItemDetails), typeof(Jalmedor.WebServices.Item.ItemDetails),
                typeof(Jalmedor.WebServices.Reports.ItemDetails), typeof(Jalmedor.WebServices.Resource.ItemDetails) };
            foreach (Type t in types)
            {
                IDataHandler handler = DataHandlerRegistry.Find(t);
                // CreateNew(false) must give an instance of exactly that type, and CreateNew(true)
                // an empty array.
                Assert.IsType(t, handler.CreateNew(false));
                Assert.Empty((Array)handler.CreateNew(true));
            }
        }
    }
}
