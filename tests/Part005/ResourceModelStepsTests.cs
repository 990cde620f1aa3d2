/*
 * Runs the resource model steps and ResourceService against the shared server fixture and checks
 * the results in ProcessData or directly in the fixture's store. Users, locations, purchase orders
 * and requests, and asset barcodes are each written and then read back through the matching get
 * steps. Single-valued associations are checked to give the first linked child or null, and
 * setting a link is checked to replace the old one. Saving a new resource is checked to create it
 * once and to update it in place after that.
 */
using System;
using System.Linq;
using Brareza.ResourceComponents;
using ElroLia;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using Xunit;

namespace Tests.Part005
{
    [Collection("NS")]
    public class ResourceModelStepsTests
    {
        // Seeded resources (stubs/NsServer/seed.xml): users, locations, an asset, a purchase request.
        private static readonly Guid Jdoe = new Guid("40000000-0000-0000-0000-000000000011"), Asmith = new Guid("40000000-0000-0000-0000-000000000012"),
            Bmanager = new Guid("40000000-0000-0000-0000-000000000013"), Paris = new Guid("40000000-0000-0000-0000-000000000021"),
            Berlin = new Guid("40000000-0000-0000-0000-000000000022"), Laptop = new Guid("40000000-0000-0000-0000-000000000051"),
            Pr1 = new Guid("40000000-0000-0000-0000-000000000061");
        /// <summary>
        /// Shared through the "NS" collection, so earlier tests' changes, such as J13's Berlin
        /// location for Asmith, stay in the store.
        /// </summary>
        private readonly NsFixture ns;

        public ResourceModelStepsTests(NsFixture ns)
        {
            this.ns = ns;
        }

        [Fact]
        public void J13_gets_users_by_ids_with_the_data_classes_asked_for_and_all_users()
        {
            GetUserByIdsComponent step = new GetUserByIdsComponent();
            // One item holding an array of two ids; the result keeps that order, jdoe then asmith.
            step.ids.Items.Add(new VariableOrValueDataType(typeof(Guid), new[] { Jdoe, Asmith }));
            step.fetchDataWith.Items.Add(new VariableOrValueDataType(typeof(UserDataClasses), UserDataClasses.GlobalUserGeneralDetails));
            ProcessData data = ns.Data();

            step.Run(data);

            User[] users = (User[])data[step.ResultVariableName];
            Assert.Equal(new[] { "jdoe", "asmith" }, users.Select(u => u.Name));
            Assert.Equal(new[] { "John", "Anna" }, users.Select(u => u.GlobalUserGeneralDetails.GivenName));
            // Only the requested data class is filled in; Identity was not asked for and so comes
            // back null.
            Assert.Null(users[0].Identity);

            GetAllUsersComponent all = new GetAllUsersComponent();
            all.Run(data);
            User[] everyone = (User[])data[all.ResultVariableName];
            // GetAllUsers must return one entry for each user-typed resource in the store at the
            // moment, which also counts users added by earlier tests.
            Assert.Equal(ns.Server.Store.Resources.Values.Count(r => r.TypeGuid == new User().ResourceTypeGUID), everyone.Length);
            Assert.Contains(everyone, u => u.Id == Asmith);
        }

        [Fact]
        public void J13_sets_gets_and_clears_a_users_location()
        {
            ProcessData data = ns.Data();
            SetLocationForUserComponent set = new SetLocationForUserComponent();
            // Only the Id is set on the user and location; the step needs nothing else to form the
            // link.
            set.user.DefaultValue = new User { Id = Asmith };
            set.location.DefaultValue = new Location { Id = Berlin };

            set.Run(data);
            GetLocationForUserComponent get = new GetLocationForUserComponent { MethodCanReturnNull = true };
            get.user.DefaultValue = new User { Id = Asmith };
            get.Run(data);
            Assert.Equal("Berlin Office", ((Location)data[get.ResultVariableName]).Name);

            // The link is cleared through the service directly, and the same get step is then run
            // again.
            new ResourceService().ClearLocationForUserById(Asmith, ns.Server.Address, Token(data), false);
            get.Run(data);
            // With the link gone the result is null, which is allowed only because
            // MethodCanReturnNull was set.
            Assert.Null(data[get.ResultVariableName]);
        }

        [Fact]
        public void J13_saves_a_purchase_order_that_reads_back_by_id()
        {
            PurchaseOrder order = new PurchaseOrder { Name = "PO-77", Description = "Laptops", PurchaseOrderInformation = new PurchaseOrderInformation { OrderNumber = "77" } };
            SavePurchaseOrderComponent save = new SavePurchaseOrderComponent();
            save.purchaseOrder.DefaultValue = order;
            ProcessData data = ns.Data();

            save.Run(data);
            Guid id = (Guid)data[save.ResultVariableName];
            GetPurchaseOrderByIdsComponent get = new GetPurchaseOrderByIdsComponent();
            get.ids.Items.Add(new VariableOrValueDataType(typeof(Guid), id));
            get.fetchDataWith.Items.Add(new VariableOrValueDataType(typeof(PurchaseOrderDataClasses), PurchaseOrderDataClasses.PurchaseOrderInformation));
            get.Run(data);

            PurchaseOrder read = ((PurchaseOrder[])data[get.ResultVariableName]).Single();
            Assert.Equal(new[] { "PO-77", "Laptops", "77" }, new[] { read.Name, read.Description, read.PurchaseOrderInformation.OrderNumber });
        }

        [Fact]
        public void J13_approves_a_purchase_request()
        {
            ApprovePurchaseRequestComponent step = new ApprovePurchaseRequestComponent();
            step.request.DefaultValue = new PurchaseRequest { Id = Pr1 };

            step.Run(ns.Data());

            // Reads the approval field straight from the stored RequestStatus row; Single requires
            // that the data class has exactly one row.
            NsServer.Field status = ns.Server.Store.Resources[Pr1].DataClasses[new RequestStatus().DataClassTypeGuid].Rows.Single().Single(f => f.Name == "Approval Status");
            Assert.Equal("Approved", status.Value);
        }

        [Fact]
        public void J13_sets_and_gets_an_assets_barcode()
        {
            ProcessData data = ns.Data();
            SetBarcodeForAssetByIdComponent set = new SetBarcodeForAssetByIdComponent();
            set.barcode.DefaultValue = "BC-42";
            set.assetId.DefaultValue = Laptop;

            set.Run(data);
            GetBarcodeForAssetComponent get = new GetBarcodeForAssetComponent();
            get.asset.DefaultValue = new Asset { Id = Laptop };
            get.Run(data);

            Assert.Equal("BC-42", data[get.ResultVariableName]);
        }

        [Fact]
        public void J13_runs_the_item_model_action_that_makes_a_purchase_order_from_a_request()
        {
            CreatePurchaseOrderFromPurchaseRequestByIdComponent step = new CreatePurchaseOrderFromPurchaseRequestByIdComponent();
            step.requestId.DefaultValue = Pr1;
            ProcessData data = ns.Data();

            step.Run(data);
            GetAllPurchaseOrdersComponent all = new GetAllPurchaseOrdersComponent();
            all.Run(data);

            // The new order's name must combine the request's name and description, as the
            // expected "PR-0001 Laptops" shows.
            Assert.Contains(((PurchaseOrder[])data[all.ResultVariableName]), o => o.Name == "PR-0001 Laptops");
        }

        [Fact]
        public void A_single_valued_association_gives_its_first_child_or_null()
        {
            // Bmanager gets two locations, Paris first, so that the single-valued read can be
            // checked to take the first child.
            Associate("LocationForUser", Bmanager, Paris, Berlin);
            ResourceService service = new ResourceService();
            ProcessData data = ns.Data();

            Assert.Equal(Paris, service.GetLocationForUserById(Bmanager, ns.Server.Address, Token(data), false).Id);
            // A user with no location link gives null from the service, not an exception.
            Assert.Null(service.GetLocationForUserById(Asmith, ns.Server.Address, Token(data), false));

            GetLocationForUserComponent step = new GetLocationForUserComponent();
            step.user.DefaultValue = new User { Id = Asmith };
            // The step, unlike the service, turns that null into an exception unless
            // MethodCanReturnNull is set.
            Assert.Equal("Null return is not allowed", Assert.Throws<Exception>(() => step.Run(data)).Message);
        }

        [Fact]
        public void Set_clears_the_old_link_before_it_forms_the_new_one()
        {
            SetLocationForUserComponent step = new SetLocationForUserComponent();
            step.user.DefaultValue = new User { Id = Jdoe };
            step.location.DefaultValue = new Location { Id = Berlin };

            step.Run(ns.Data());

            Guid association = NsServer.Store.NameGuid("LocationForUser");
            // Only Berlin may be linked afterwards, so any location Jdoe had before must have been
            // removed.
            Assert.Equal(new[] { Berlin }, ns.Server.Store.Associations.Where(a => a.Type == association && a.Parent == Jdoe).Select(a => a.Child));
        }

        [Fact]
        public void A_new_resource_is_created_before_it_is_saved_and_an_existing_one_is_not_created_again()
        {
            ProcessData data = ns.Data();
            PurchaseOrder order = new PurchaseOrder { Name = "PO-88" };
            ResourceService service = new ResourceService();

            // The first save of an order with no Id creates the resource and assigns the new guid
            // to order.Id.
            Guid id = service.SavePurchaseOrder(order, ns.Server.Address, Token(data), false);
            int count = ns.Server.Store.Resources.Count;
            order.Name = "PO-88b";
            // The second save must return the same guid and must not add a resource, because the
            // order already has its Id.
            Assert.Equal(id, service.SavePurchaseOrder(order, ns.Server.Address, Token(data), false));

            Assert.Equal(id, order.Id);
            Assert.Equal(count, ns.Server.Store.Resources.Count);
            NsServer.Resource stored = ns.Server.Store.Resources[id];
            Assert.Equal(new PurchaseOrder().ResourceTypeGUID, stored.TypeGuid);
            Assert.Equal("PO-88b", stored.Name);
        }

        private static ProxySecurityToken Token(ProcessData data)
        {
            // The token is read from the global variable that the fixture's ProcessData supplies.
            return (ProxySecurityToken)data["[Global].NSAuthenticationToken"];
        }

        private void Associate(string name, Guid parent, params Guid[] children)
        {
            foreach (Guid child in children)
            {
                // Association type guids come from NameGuid of the association name, the same way
                // the server resolves them.
                ns.Server.Store.Associations.Add(new NsServer.Association { Type = NsServer.Store.NameGuid(name), Parent = parent, Child = child });
            }
        }
    }
}
