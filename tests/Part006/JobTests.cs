/*
 * Runs one job of each web service area (items, collections, reports, resources, security,
 * hierarchy, scoping) through its steps against the shared server fixture. Each step gets the
 * saved Url that Asdk builds, takes its inputs as default values, and stores its result in
 * ProcessData under the step's Result name. Later steps in a test take guids from earlier results,
 * so each test's steps must run in order on one ProcessData. The assertions read either those
 * results or the fixture's store directly.
 */
using System;
using System.Linq;
using Jalmedor.WebServices.Collections;
using Jalmedor.WebServices.Hierarchy;
using Jalmedor.WebServices.Item;
using Jalmedor.WebServices.Reports;
using Jalmedor.WebServices.Resource;
using Jalmedor.WebServices.Scoping;
using Jalmedor.WebServices.Security;
using JalteZa.Core.Data;
using Xunit;

namespace Tests.Part006
{
    /// <summary>One job family of 006 each, through the steps' Run against the in-process NS stand-in.</summary>
    [Collection("NS")]
    public class JobTests
    {
        /// <summary>
        /// Shared with the other "NS" collection classes, so items and resources made here stay for
        /// later tests.
        /// </summary>
        private readonly NsFixture ns;

        public JobTests(NsFixture ns)
        {
            this.ns = ns;
        }

        /// <summary>The Url the designer saves with a step (its host is replaced by the NS setting at run time).</summary>
        internal static string Asdk(string service)
        {
            // Builds the service Url from the service name; only the service name differs between
            // the tests.
            return "http://localhost/brareza/asdk.ns/" + service + ".asmx";
        }

        private Guid AnyResource()
        {
            // Takes the first key of the store; tests call this more than once and expect the same
            // guid each time.
            return ns.Server.Store.Resources.Keys.First();
        }

        [Fact]
        public void J3_a_moved_item_is_listed_in_its_new_folder()
        {
            ProcessData data = ns.Data();
            CreateFolderComponent1 folder = new CreateFolderComponent1();
            folder.Url.DefaultValue = Asdk("ItemManagementService");
            folder.folderName.DefaultValue = "J3 folder";
            // The folder steps take guids as strings, so the root folder guid is turned into text
            // here.
            folder.parentFolderGuid.DefaultValue = ns.Server.Store.RootFolder.ToString();
            folder.Run(data);
            // Each service has its own ItemDetails type, so the namespace must be written out to
            // pick the item service's one.
            Guid folderGuid = ((Jalmedor.WebServices.Item.ItemDetails)data[folder.Result]).Guid;
            Guid item = ns.Server.Store.Items.Values.First(i => i.Type == "Item").Guid;

            MoveItemComponent1 move = new MoveItemComponent1();
            move.Url.DefaultValue = Asdk("ItemManagementService");
            move.itemGuid.DefaultValue = item.ToString();
            move.destinationFolderGuid.DefaultValue = folderGuid.ToString();
            move.Run(data);

            GetItemsInFolderComponent1 list = new GetItemsInFolderComponent1();
            list.Url.DefaultValue = Asdk("ItemManagementService");
            list.folderGuid.DefaultValue = folderGuid.ToString();
            list.Run(data);
            // Single requires that the new folder lists exactly the moved item, and the listing
            // must carry the new folder as its parent name.
            Jalmedor.WebServices.Item.ItemDetails listed = ((Jalmedor.WebServices.Item.ItemDetails[])data[list.Result]).Single();
            Assert.Equal(item, listed.Guid);
            Assert.Equal("J3 folder", listed.ParentFolderName);
        }

        [Fact]
        public void J4_an_inclusion_joins_the_collection_membership()
        {
            ProcessData data = ns.Data();
            CreateResourceCollectionComponent create = new CreateResourceCollectionComponent();
            create.Url.DefaultValue = Asdk("CollectionManagementService");
            create.name.DefaultValue = "J4 collection";
            create.description.DefaultValue = "made by a test";
            // Unlike the item steps, this step takes the folder guid as a Guid value rather than
            // as a string.
            create.folderGuid.DefaultValue = ns.Server.Store.RootFolder;
            create.autoUpdate.DefaultValue = true;
            create.Run(data);
            Guid collection = ((Jalmedor.WebServices.Collections.ItemDetails)data[create.Result]).Guid;

            AddInclusionsComponent add = new AddInclusionsComponent();
            add.Url.DefaultValue = Asdk("CollectionManagementService");
            add.collectionItemGuid.DefaultValue = collection;
            // itemGuids is a string; one guid here, so the collection's membership must then be
            // exactly that resource.
            add.itemGuids.DefaultValue = AnyResource().ToString();
            add.Run(data);

            GetCollectionMembershipComponent1 members = new GetCollectionMembershipComponent1();
            members.Url.DefaultValue = Asdk("CollectionManagementService");
            members.collectionItemGuid.DefaultValue = collection.ToString();
            members.Run(data);
            // The membership comes back as a Guid array holding only the included resource.
            Assert.Equal(new[] { AnyResource() }, (Guid[])data[members.Result]);
        }

        [Fact]
        public void J5_a_report_is_created_with_its_query()
        {
            ProcessData data = ns.Data();
            CreateReportUsingRawSqlQueryComponent1 step = new CreateReportUsingRawSqlQueryComponent1();
            step.Url.DefaultValue = Asdk("ReportManagementService");
            step.reportName.DefaultValue = "J5 report";
            step.reportDescription.DefaultValue = "all computers";
            step.dataSourceName.DefaultValue = "NS";
            step.folderGuid.DefaultValue = ns.Server.Store.RootFolder.ToString();
            step.sqlQuery.DefaultValue = "SELECT Guid FROM vComputer";
            step.Run(data);

            Jalmedor.WebServices.Reports.ItemDetails report = (Jalmedor.WebServices.Reports.ItemDetails)data[step.Result];
            Assert.Equal("J5 report", report.Name);
            // The query text is checked in the stored item, which shows that the SQL was sent as
            // well as the name.
            Assert.Equal("SELECT Guid FROM vComputer", ns.Server.Store.Items[report.Guid].Sql);
        }

        [Fact]
        public void J6_a_computer_is_found_by_name_and_an_association_is_formed()
        {
            ProcessData data = ns.Data();
            // Takes a computer with a non-empty domain, because the find step needs both the name
            // and the domain to match.
            NsServer.Resource computer = ns.Server.Store.Resources.Values.First(r => r.Domain != "" && ns.Server.Store.ResourceTypes[r.TypeGuid] == "Computer");
            GetComputerByNameAndDomainComponent find = new GetComputerByNameAndDomainComponent();
            find.Url.DefaultValue = Asdk("ResourceManagementService");
            find.name.DefaultValue = computer.Name;
            find.domain.DefaultValue = computer.Domain;
            find.Run(data);
            Assert.Equal(computer.Guid, (Guid)data[find.Result]);

            // A fresh random association type, so that the Contains check can only match the
            // association this step formed.
            Guid type = Guid.NewGuid();
            // Any other resource will do as the child, as long as it is not the parent computer
            // itself.
            Guid child = ns.Server.Store.Resources.Keys.First(g => g != computer.Guid);
            CreateResourceAssociationComponent associate = new CreateResourceAssociationComponent();
            associate.Url.DefaultValue = Asdk("ResourceManagementService");
            associate.resourceAssociationTypeGuid.DefaultValue = type;
            associate.parentResourceGuid.DefaultValue = computer.Guid;
            associate.childResourceGuid.DefaultValue = child;
            associate.Run(data);
            Assert.Contains(ns.Server.Store.Associations, a => a.Type == type && a.Parent == computer.Guid && a.Child == child);
        }

        [Fact]
        public void J7_a_new_role_takes_members()
        {
            ProcessData data = ns.Data();
            CreateNewRoleComponent role = new CreateNewRoleComponent();
            role.Url.DefaultValue = Asdk("SecurityManagementService");
            role.roleName.DefaultValue = "J7 role";
            role.roleDescription.DefaultValue = "made by a test";
            role.Run(data);
            // This service returns the new role's guid as a string; it is passed on as a string
            // and parsed again for the store lookup.
            string roleGuid = (string)data[role.Result];

            AddRoleMembersComponent add = new AddRoleMembersComponent();
            add.Url.DefaultValue = Asdk("SecurityManagementService");
            add.roleGuid.DefaultValue = roleGuid;
            // A verbatim string, so the backslash between domain and user name is kept as typed.
            add.memberNames.DefaultValue = @"CORP\jdoe";
            add.Run(data);

            Assert.True((bool)data[add.Result]);
            // The role's stored members must be exactly the one name added.
            Assert.Equal(new[] { @"CORP\jdoe" }, ns.Server.Store.Items[new Guid(roleGuid)].Members);
        }

        [Fact]
        public void J8_a_standard_item_hierarchy_rule_is_created()
        {
            ProcessData data = ns.Data();
            CreateStandardItemHierarchyRuleComponent1 step = new CreateStandardItemHierarchyRuleComponent1();
            step.Url.DefaultValue = Asdk("HierarchyManagementService");
            step.name.DefaultValue = "J8 rule";
            step.description.DefaultValue = "replicate collections down";
            step.enabled.DefaultValue = true;
            // The schedule and collection guids are taken from items of those types already in the
            // store and passed as strings.
            step.sharedScheduleGuid.DefaultValue = ns.Server.Store.Items.Values.First(i => i.Type == "SharedSchedule").Guid.ToString();
            step.ruleType.DefaultValue = "ADown";
            step.collectionItemGuids.DefaultValue = ns.Server.Store.Items.Values.First(i => i.Type == "Collection").Guid.ToString();
            step.parentFolderGuid.DefaultValue = ns.Server.Store.RootFolder.ToString();
            step.Run(data);

            // The result is the rule's guid, which is used to look the rule up in the store and
            // check its name and type.
            NsServer.Item rule = ns.Server.Store.Items[(Guid)data[step.Result]];
            Assert.Equal("J8 rule", rule.Name);
            Assert.Equal("StandardItemHierarchyRule", rule.Type);
        }

        [Fact]
        public void J9_a_new_group_is_listed_in_its_view_and_takes_resources()
        {
            ProcessData data = ns.Data();
            Guid view = ns.Server.Store.Items.Values.First(i => i.Type == "OrganizationalView").Guid;
            CreateOrganizationalGroupComponent1 create = new CreateOrganizationalGroupComponent1();
            create.Url.DefaultValue = Asdk("ScopingManagementService");
            create.name.DefaultValue = "J9 group";
            create.description.DefaultValue = "made by a test";
            create.organizationalViewGuid.DefaultValue = view.ToString();
            // An empty guid is passed as the parent guid, and the group must then still show up
            // under its view.
            create.parentGuid.DefaultValue = Guid.Empty.ToString();
            create.Run(data);
            Guid group = (Guid)data[create.Result];

            GetOrganizationalGroupsFromOrganizationalViewComponent1 groups = new GetOrganizationalGroupsFromOrganizationalViewComponent1();
            groups.Url.DefaultValue = Asdk("ScopingManagementService");
            groups.organizationalViewGuid.DefaultValue = view.ToString();
            groups.Run(data);
            Assert.Contains(group, (Guid[])data[groups.Result]);

            IsInOrganizationalGroupComponent1 isIn = new IsInOrganizationalGroupComponent1();
            isIn.Url.DefaultValue = Asdk("ScopingManagementService");
            isIn.resourceItemGuid.DefaultValue = AnyResource().ToString();
            isIn.organizationalGroupGuid.DefaultValue = group.ToString();
            isIn.Run(data);
            // The resource has not been assigned yet, so the membership check is expected to be
            // false here.
            Assert.False((bool)data[isIn.Result]);

            AssignResourcesToOrganizationalGroupComponent1 assign = new AssignResourcesToOrganizationalGroupComponent1();
            assign.Url.DefaultValue = Asdk("ScopingManagementService");
            assign.resourceItemGuids.DefaultValue = AnyResource().ToString();
            assign.organizationalGroupGuid.DefaultValue = group.ToString();
            assign.Run(data);

            // The same step object runs again on the same data and overwrites its earlier false
            // result.
            isIn.Run(data);
            Assert.True((bool)data[isIn.Result]);
        }
    }
}
