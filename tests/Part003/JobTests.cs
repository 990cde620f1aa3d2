/*
 * Runs part 003's web-service steps end to end against the shared NsServer.Server. Each test
 * checks results both in the process data and in the server's Store. Every step is made through
 * Designed, given its inputs as DefaultValue and run with the fixture's ProcessData holding
 * address and token. Several tests chain steps: a Guid from one step's result feeds the next
 * step's input, while one ProcessData collects each result under its own key. Because the Store is
 * shared across the "NS" collection, the asserts find items by Guid, id or name rather than by
 * counting the whole store.
 */
using System;
using System.Linq;
using Brareza.WebServices.Asset;
using Brareza.WebServices.Collections;
using Brareza.WebServices.Contact;
using Brareza.WebServices.HelpDesk;
using Brareza.WebServices.Item;
using Brareza.WebServices.Reports;
using Brareza.WebServices.Security;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using Xunit;

namespace Tests.Part003
{
    /// <summary>One test a job family of part 003, each through the steps' Run against the in-process stand-in.</summary>
    [Collection("NS")]
    public class JobTests
    {
        /// <summary>
        /// Parent folders for the create steps; J5 reads WorkflowFolder back as the report's
        /// ParentFolderGuid.
        /// </summary>
        private static readonly Guid WorkflowFolder = new Guid("10000000-0000-0000-0000-000000000002");
        private static readonly Guid CollectionsFolder = new Guid("10000000-0000-0000-0000-000000000003");
        private readonly NsFixture ns;

        public JobTests(NsFixture ns)
        {
            this.ns = ns;
        }

        /// <summary>A step made as the workflow designer makes it (some steps set their default Url only there).</summary>
        internal static T Designed<T>() where T : new()
        {
            // IsInDesignMode is static, so it is on only while the constructor runs and is reset
            // in finally even when the constructor throws.
            DesignMode.IsInDesignMode = true;
            try { return new T(); }
            finally { DesignMode.IsInDesignMode = false; }
        }

        [Fact]
        public void J3_a_created_folder_is_listed_renamed_and_read_back()
        {
            ProcessData data = ns.Data();
            CreateFolderComponent create = Designed<CreateFolderComponent>();
            create.folderName.DefaultValue = "P003 Folder";
            create.parentFolderGuid.DefaultValue = WorkflowFolder;
            create.Run(data);
            // The Item namespace's ItemDetails is written in full because the imported Collections
            // and Reports namespaces also declare an ItemDetails.
            Brareza.WebServices.Item.ItemDetails folder = (Brareza.WebServices.Item.ItemDetails)data["CreateFolderComponentResult"];
            // The output type the step declares must equal the runtime type it actually stores.
            Assert.Equal(create.GetAddedData().Single().DataType, folder.GetType());

            GetItemsInFolderComponent1 list = Designed<GetItemsInFolderComponent1>();
            // This step takes the folder Guid as a string, while CreateFolderComponent took a Guid
            // value.
            list.folderGuid.DefaultValue = WorkflowFolder.ToString();
            list.Run(data);
            // Contains rather than equality, since the shared folder can hold items that other
            // tests created.
            Assert.Contains(((Brareza.WebServices.Item.ItemDetails[])data["GetItemsInFolderComponent1Result"]), i => i.Guid == folder.Guid && i.Name == "P003 Folder");

            RenameItemComponent1 rename = Designed<RenameItemComponent1>();
            rename.itemGuid.DefaultValue = folder.Guid.ToString();
            rename.newName.DefaultValue = "P003 Renamed";
            // Rename's own result is not read; the new name is confirmed by reading the item back
            // over the same data.
            rename.Run(data);
            GetItemByGuidComponent1 get = Designed<GetItemByGuidComponent1>();
            get.itemGuid.DefaultValue = folder.Guid.ToString();
            get.Run(data);
            Assert.Equal("P003 Renamed", ((Brareza.WebServices.Item.ItemDetails)data["GetItemByGuidComponent1Result"]).Name);
        }

        [Fact]
        public void J4_a_created_collection_takes_and_loses_members()
        {
            ProcessData data = ns.Data();
            CreateCollectionComponent1 create = Designed<CreateCollectionComponent1>();
            create.collectionName.DefaultValue = "P003 Collection";
            create.folderGuid.DefaultValue = CollectionsFolder.ToString();
            // The query defines the collection; this test then checks only the inclusions it adds
            // and removes.
            create.SQLQuery.DefaultValue = "SELECT Guid FROM vComputer";
            create.Run(data);
            Brareza.WebServices.Collections.ItemDetails collection = (Brareza.WebServices.Collections.ItemDetails)data["CreateCollectionComponent1Result"];

            AddInclusionsComponent1 add = Designed<AddInclusionsComponent1>();
            add.collectionItemGuid.DefaultValue = collection.Guid.ToString();
            // Several item guids are passed as one comma-separated string.
            add.itemGuids.DefaultValue = "40000000-0000-0000-0000-000000000001,40000000-0000-0000-0000-000000000002";
            add.Run(data);
            RemoveInclusionsComponent remove = Designed<RemoveInclusionsComponent>();
            // RemoveInclusionsComponent takes the collection as a Guid value, unlike the string
            // input of AddInclusionsComponent1.
            remove.collectionItemGuid.DefaultValue = collection.Guid;
            remove.itemGuids.DefaultValue = "40000000-0000-0000-0000-000000000001";
            remove.Run(data);

            // Membership is read with the service proxy directly, at the path the server answers,
            // since the steps used here return no member list.
            CollectionManagementService proxy = new CollectionManagementService { Url = "http://" + ns.Server.Address + "/brareza/asdk.ns/CollectionManagementService.asmx" };
            // Two guids are added and the first is removed, so exactly the second one must remain.
            Assert.Equal(new[] { new Guid("40000000-0000-0000-0000-000000000002") }, proxy.GetCollectionMembership(collection.Guid));
        }

        [Fact]
        public void J5_a_created_report_is_an_item_of_its_folder()
        {
            ProcessData data = ns.Data();
            CreateReportComponent create = Designed<CreateReportComponent>();
            create.reportName.DefaultValue = "P003 Report";
            create.folderGuid.DefaultValue = WorkflowFolder;
            create.SQLQuery.DefaultValue = "SELECT Guid FROM vComputer";
            create.Run(data);

            Brareza.WebServices.Reports.ItemDetails report = (Brareza.WebServices.Reports.ItemDetails)data["CreateReportComponentResult"];
            // Type and parent come from the step's reply; the SQL is checked in the Store, looked
            // up by the returned Guid.
            Assert.Equal("Report", report.TypeName);
            Assert.Equal(WorkflowFolder, report.ParentFolderGuid);
            Assert.Equal("SELECT Guid FROM vComputer", ns.Server.Store.Items[report.Guid].Sql);
        }

        [Fact]
        public void J6_a_resource_association_is_formed()
        {
            // A fresh type Guid makes the match below hit only the association this run created,
            // whatever the shared store holds.
            Guid type = Guid.NewGuid();
            CreateResourceAssociationComponent1 step = Designed<CreateResourceAssociationComponent1>();
            step.resourceAssociationTypeGuid.DefaultValue = type.ToString();
            step.parentResourceGuid.DefaultValue = "40000000-0000-0000-0000-000000000012";
            step.childResourceGuid.DefaultValue = "40000000-0000-0000-0000-000000000013";
            // The step's result is not read; only the Store entry is checked.
            step.Run(ns.Data());

            Assert.Contains(ns.Server.Store.Associations, a => a.Type == type
                && a.Parent == new Guid("40000000-0000-0000-0000-000000000012") && a.Child == new Guid("40000000-0000-0000-0000-000000000013"));
        }

        [Fact]
        public void J7_role_members_are_added_and_removed()
        {
            ProcessData data = ns.Data();
            AddRoleMembersComponent add = Designed<AddRoleMembersComponent>();
            add.roleGuid.DefaultValue = "50000000-0000-0000-0000-000000000002";
            add.memberNames.DefaultValue = "CORP\\p003user";
            add.Run(data);
            // The boxed result must equal boxed true, so a non-bool value fails even if it reads
            // as true.
            Assert.Equal(true, data["AddRoleMembersComponentResult"]);
            Assert.Contains("CORP\\p003user", ns.Server.Store.Items[new Guid("50000000-0000-0000-0000-000000000002")].Members);

            RemoveRoleMembersComponent remove = Designed<RemoveRoleMembersComponent>();
            remove.roleGuid.DefaultValue = "50000000-0000-0000-0000-000000000002";
            remove.memberNames.DefaultValue = "CORP\\p003user";
            remove.Run(data);
            // After the Contains above, this proves the same name was taken out again.
            Assert.DoesNotContain("CORP\\p003user", ns.Server.Store.Items[new Guid("50000000-0000-0000-0000-000000000002")].Members);
        }

        [Fact]
        public void J10_a_contact_is_created_with_a_new_id()
        {
            ProcessData data = ns.Data();
            CreateContactComponent step = Designed<CreateContactComponent>();
            step.name.DefaultValue = "P003 Contact";
            step.ntId.DefaultValue = "CORP\\p003contact";
            step.email.DefaultValue = "p003@example.com";
            step.Run(data);

            // Unboxing as long throws InvalidCastException if the step stored an int or any other
            // type.
            long id = (long)data["CreateContactComponentResult"];
            // Single fails when no contact or several contacts carry the id, so the returned id
            // must be new and unique.
            Assert.Equal("P003 Contact", ns.Server.Store.Contacts.Single(c => c.Id == id).Name);
        }

        [Fact]
        public void J10_a_service_worker_authenticates_and_rates_a_work_item()
        {
            ProcessData data = ns.Data();
            AuthenticateComponent authenticate = Designed<AuthenticateComponent>();
            authenticate.serviceWorkerGuid.DefaultValue = "b0000000-0000-0000-0000-000000000002";
            authenticate.Run(data);
            // The expected value is a long, so a boxed int 2 in the data would not be equal.
            Assert.Equal(2L, data["AuthenticateComponentResult"]);

            AddWorkItemRatingComponent rate = Designed<AddWorkItemRatingComponent>();
            rate.workitem_number.DefaultValue = 1002;
            rate.rating.DefaultValue = 5;
            rate.comment.DefaultValue = "p003";
            rate.Run(data);
            Assert.Equal(true, data["AddWorkItemRatingComponentResult"]);
            // The Store keeps ratings per work item number as text; with rating 5 and comment
            // "p003" the entry reads "5: p003".
            Assert.Contains("5: p003", ns.Server.Store.WorkItemRatings[1002]);
        }
    }
}
