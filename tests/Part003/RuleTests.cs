/*
 * Checks the common rules part 003's steps follow beyond a good run. These are a null reply, an
 * absent token, a server error, an ignored value-type input, validation notices and how they
 * block, the OverrideDefaultUrl check, the settings round trip, and the data handlers for the
 * part's types. Tests needing a real reply use the shared NsServer.Server. Null replies come from
 * a FixedSoapReply. Tests that must not reach a server point at a free port where nothing listens.
 * Reflection sets a private usage field to reach the ignored-input case.
 */
using System;
using System.Linq;
using System.Reflection;
using Brareza.WebServices.Collections;
using Brareza.WebServices.HelpDesk;
using Brareza.WebServices.Item;
using JalteZa.Core.Data;
using JalteZa.Framework;
using Xunit;

namespace Tests.Part003
{
    /// <summary>The rules part 003's steps rest on: failures, validation, settings, data handlers.</summary>
    [Collection("NS")]
    public class RuleTests
    {
        private readonly NsFixture ns;

        public RuleTests(NsFixture ns)
        {
            this.ns = ns;
        }

        [Fact]
        public void A_null_reply_fails_unless_CanReturnNull()
        {
            using (FixedSoapReply server = new FixedSoapReply("<GetItemByGuidResponse xmlns=\"http://Brareza.ASDK.NS.com\" />"))
            {
                // Designed is shared from JobTests, so the step gets the defaults it sets only in
                // design mode.
                GetItemByGuidComponent1 step = JobTests.Designed<GetItemByGuidComponent1>();
                step.itemGuid.DefaultValue = Guid.NewGuid().ToString();
                ProcessData data = Steps.Data(server.Address);
                // Assert.Throws demands exactly System.Exception, and the message must match in
                // full.
                Assert.Equal("Null return is not allowed", Assert.Throws<Exception>(() => step.Run(data)).Message);

                step.CanReturnNull = true;
                step.Run(data);
                Assert.Null(data["GetItemByGuidComponent1Result"]);
            }
        }

        [Fact]
        public void A_missing_token_stops_the_run_before_any_request()
        {
            // No server listens at this address: a request would fail with a connection error instead.
            DeleteItemComponent step = new DeleteItemComponent();
            // Built without Designed: the token check fails the run before any address or Url is
            // used.
            step.itemGuid.DefaultValue = Guid.NewGuid();
            ProcessData data = Steps.Data("127.0.0.1:" + NsServer.Server.FreePort(), token: false);
            // Only the start of the message is fixed; the rest is not checked.
            Assert.StartsWith("This process requires a Create...Token component", Assert.Throws<Exception>(() => step.Run(data)).Message);
        }

        [Fact]
        public void An_unknown_guid_fails_the_run_with_the_servers_fault()
        {
            GetItemByGuidComponent1 step = JobTests.Designed<GetItemByGuidComponent1>();
            step.itemGuid.DefaultValue = Guid.NewGuid().ToString();
            // ThrowsAny accepts any exception type, unlike Throws above, and only "not found" must
            // appear in the message.
            Assert.Contains("not found", Assert.ThrowsAny<Exception>(() => step.Run(ns.Data())).Message);
        }

        [Fact]
        public void A_Guid_input_whose_usage_is_ignored_throws()
        {
            CreateFolderComponent step = new CreateFolderComponent();
            step.folderName.DefaultValue = "x";
            step.parentFolderGuid.DefaultValue = Guid.NewGuid();
            // The private per-input usage field is set to Ignored; a Guid input cannot be left
            // out, so Run throws this message.
            typeof(CreateFolderComponent).GetField("_usage_Input_parentFolderGuid", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(step, WebParamUsageType.Ignored);

            Assert.Equal("ValueType webparam cannot be ignored", Assert.Throws<Exception>(() => step.Run(ns.Data())).Message);
        }

        [Fact]
        public void Empty_inputs_give_notices_under_the_steps_default_usage()
        {
            // A new step with every input empty gives one reason per empty input, in this order.
            InvalidReason[] exclusions = new AddExclusionsComponent1().GetInvalidReasons();
            Assert.Equal(new[] { "'collectionItemGuid' is empty", "'itemGuids' is empty" }, exclusions.Select(r => r.Message));
            // These reasons are notices: none of them blocks.
            Assert.All(exclusions, r => Assert.False(r.IsBlocking));

            InvalidReason[] resources = new AddResourcesToCollectionComponent1().GetInvalidReasons();
            Assert.Equal(new[] { "'collectionItemGuid' is empty", "'resourceGuids' is empty" }, resources.Select(r => r.Message));
            // IsValid stays true despite the reasons above, since none of them blocks.
            Assert.True(new AddResourcesToCollectionComponent1().IsValid());
        }

        [Fact]
        public void OverrideDefaultUrl_needs_a_Url_and_then_replaces_the_address()
        {
            CreateFolderComponent folder = new CreateFolderComponent { OverrideDefaultUrl = true };
            folder.folderName.DefaultValue = "P003 Override";
            folder.parentFolderGuid.DefaultValue = new Guid("10000000-0000-0000-0000-000000000002");
            // Url is cleared explicitly so the check cannot pass on a default the constructor may
            // have set.
            folder.Url.DefaultValue = null;
            InvalidReason notice = folder.GetInvalidReasons().Single();
            Assert.Equal("'Url' must be filled in if 'OverrideDefaultUrl' is set", notice.Message);
            // For this step the reason is a non-blocking notice.
            Assert.False(notice.IsBlocking);
            // UpdateCollections gives the same reason without a BreakLevel: it blocks.
            UpdateCollectionsComponent update = new UpdateCollectionsComponent { OverrideDefaultUrl = true };
            // Same message, but for UpdateCollectionsComponent the reason blocks.
            Assert.Contains(update.GetInvalidReasons(), r => r.Message == notice.Message && r.IsBlocking);

            folder.Url.DefaultValue = "http://" + ns.Server.Address + "/brareza/asdk.ns/ItemManagementService.asmx";
            // The data points at a free port with no listener, so the created folder proves the
            // step used Url.
            ProcessData data = Steps.Data("127.0.0.1:" + NsServer.Server.FreePort());
            folder.Run(data);
            Assert.Equal("P003 Override", ((Brareza.WebServices.Item.ItemDetails)data["CreateFolderComponentResult"]).Name);
        }

        [Fact]
        public void Settings_come_back_through_the_streams()
        {
            CreateFolderComponent step = new CreateFolderComponent { OverrideDefaultUrl = true, CanReturnNull = true, Result = "Folder" };
            step.Url.DefaultValue = "http://example/x.asmx";
            step.Timeout.DefaultValue = 2500;
            // A variable on an input is part of the stream as well as its DefaultValue.
            step.folderName.Variables.Add("Name");
            step.parentFolderGuid.DefaultValue = new Guid("10000000-0000-0000-0000-000000000002");

            CreateFolderComponent copy = Steps.RoundTrip(step);

            Assert.True(copy.OverrideDefaultUrl);
            Assert.True(copy.CanReturnNull);
            Assert.Equal("Folder", copy.Result);
            Assert.Equal("http://example/x.asmx", copy.Url.DefaultValue);
            Assert.Equal(2500, copy.Timeout.DefaultValue);
            // Variables must come back in the same order and count.
            Assert.Equal(new[] { "Name" }, copy.folderName.Variables);
            Assert.Equal(new Guid("10000000-0000-0000-0000-000000000002"), copy.parentFolderGuid.DefaultValue);
        }

        [Fact]
        public void The_engine_makes_values_of_the_parts_types_through_their_data_handlers()
        {
            foreach (Type type in new[] { typeof(Brareza.WebServices.Item.ItemDetails), typeof(Brareza.WebServices.Collections.ItemDetails),
                typeof(Brareza.WebServices.Reports.ItemDetails), typeof(Brareza.WebServices.Resource.ItemDetails), typeof(NameValue), typeof(Attachment) })
            {
                // Find gives the handler registered for the type; if none were registered, handler
                // would be null and the next line would throw.
                IDataHandler handler = DataHandlerRegistry.Find(type);
                // CreateNew(false) must give one value of the type and CreateNew(true) an array of
                // it.
                Assert.IsType(type, handler.CreateNew(false));
                Assert.IsType(type.MakeArrayType(), handler.CreateNew(true));
            }
            RetrieveByDataHandler retrieveBy = (RetrieveByDataHandler)DataHandlerRegistry.Find(typeof(RetrieveBy));
            // The RetrieveBy handler makes RetrieveBy.Name as the new value, and Convert turns the
            // text "Email" into RetrieveBy.Email.
            Assert.Equal(RetrieveBy.Name, retrieveBy.CreateNew(false));
            Assert.Equal(RetrieveBy.Email, retrieveBy.Convert("Email"));
        }
    }
}
