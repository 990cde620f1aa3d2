using System;
using System.Linq;
using System.Xml.Linq;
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
        private readonly NsFixture ns;

        public ResourceModelStepsTests(NsFixture ns)
        {
            this.ns = ns;
        }

        [Fact]
        public void J13_gets_users_by_ids_with_the_data_classes_asked_for_and_all_users()
        {
            NsServer.Resource ann = Put("ann", typeof(User), Class(new GlobalUserGeneralDetails(), "Global User General Details", "Company", "Acme"), Class(new Identity(), "Identity", "Barcode", "U-1"));
            NsServer.Resource bob = Put("bob", typeof(User), Class(new GlobalUserGeneralDetails(), "Global User General Details", "Company", "Initech"));
            GetUserByIdsComponent step = new GetUserByIdsComponent();
            step.ids.Items.Add(new VariableOrValueDataType(typeof(Guid), new[] { ann.Guid, bob.Guid }));
            step.fetchDataWith.Items.Add(new VariableOrValueDataType(typeof(UserDataClasses), UserDataClasses.GlobalUserGeneralDetails));
            ProcessData data = ns.Data();

            step.Run(data);

            User[] users = (User[])data[step.ResultVariableName];
            Assert.Equal(new[] { "ann", "bob" }, users.Select(u => u.Name));
            Assert.Equal(new[] { "Acme", "Initech" }, users.Select(u => u.GlobalUserGeneralDetails.Company));
            Assert.Null(users[0].Identity);

            GetAllUsersComponent all = new GetAllUsersComponent();
            all.Run(data);
            User[] everyone = (User[])data[all.ResultVariableName];
            Assert.Equal(ns.Server.Store.Resources.Values.Count(r => r.TypeGuid == new User().ResourceTypeGUID), everyone.Length);
            Assert.Contains(everyone, u => u.Id == bob.Guid);
        }

        [Fact]
        public void J13_sets_gets_and_clears_a_users_location()
        {
            NsServer.Resource user = Put("carol", typeof(User));
            NsServer.Resource berlin = Put("Berlin", typeof(Location));
            ProcessData data = ns.Data();
            SetLocationForUserComponent set = new SetLocationForUserComponent();
            set.user.DefaultValue = new User { Id = user.Guid };
            set.location.DefaultValue = new Location { Id = berlin.Guid };

            set.Run(data);
            GetLocationForUserComponent get = new GetLocationForUserComponent { MethodCanReturnNull = true };
            get.user.DefaultValue = new User { Id = user.Guid };
            get.Run(data);
            Assert.Equal("Berlin", ((Location)data[get.ResultVariableName]).Name);

            new ResourceService().ClearLocationForUserById(user.Guid, ns.Server.Address, Token(data), false);
            get.Run(data);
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
            NsServer.Resource request = Put("PR-9", typeof(PurchaseRequest), Class(new RequestStatus(), "Request Status", "Approval Status", "Pending"));
            ApprovePurchaseRequestComponent step = new ApprovePurchaseRequestComponent();
            step.request.DefaultValue = new PurchaseRequest { Id = request.Guid };

            step.Run(ns.Data());

            NsServer.Field status = request.DataClasses[new RequestStatus().DataClassTypeGuid].Rows.Single().Single(f => f.Name == "Approval Status");
            Assert.Equal("Approved", status.Value);
        }

        [Fact]
        public void J13_sets_and_gets_an_assets_barcode()
        {
            NsServer.Resource asset = Put("Laptop Z", typeof(Asset));
            ProcessData data = ns.Data();
            SetBarcodeForAssetByIdComponent set = new SetBarcodeForAssetByIdComponent();
            set.barcode.DefaultValue = "BC-42";
            set.assetId.DefaultValue = asset.Guid;

            set.Run(data);
            GetBarcodeForAssetComponent get = new GetBarcodeForAssetComponent();
            get.asset.DefaultValue = new Asset { Id = asset.Guid };
            get.Run(data);

            Assert.Equal("BC-42", data[get.ResultVariableName]);
        }

        [Fact]
        public void J13_runs_the_item_model_action_that_makes_a_purchase_order_from_a_request()
        {
            NsServer.Resource request = Put("PR-10", typeof(PurchaseRequest));
            CreatePurchaseOrderFromPurchaseRequestByIdComponent step = new CreatePurchaseOrderFromPurchaseRequestByIdComponent();
            step.requestId.DefaultValue = request.Guid;
            ProcessData data = ns.Data();

            step.Run(data);
            GetAllPurchaseOrdersComponent all = new GetAllPurchaseOrdersComponent();
            all.Run(data);

            Assert.Contains(((PurchaseOrder[])data[all.ResultVariableName]), o => o.Name == "PR-10");
        }

        [Fact]
        public void A_single_valued_association_gives_its_first_child_or_null()
        {
            NsServer.Resource user = Put("dave", typeof(User));
            NsServer.Resource first = Put("First", typeof(Location));
            Associate("LocationForUser", user, first, Put("Second", typeof(Location)));
            ResourceService service = new ResourceService();
            ProcessData data = ns.Data();

            Assert.Equal(first.Guid, service.GetLocationForUserById(user.Guid, ns.Server.Address, Token(data), false).Id);
            Assert.Null(service.GetLocationForUserById(Put("erin", typeof(User)).Guid, ns.Server.Address, Token(data), false));

            GetLocationForUserComponent step = new GetLocationForUserComponent();
            step.user.DefaultValue = new User { Id = Put("frank", typeof(User)).Guid };
            Assert.Equal("Null return is not allowed", Assert.Throws<Exception>(() => step.Run(data)).Message);
        }

        [Fact]
        public void Set_clears_the_old_link_before_it_forms_the_new_one()
        {
            NsServer.Resource user = Put("gina", typeof(User));
            NsServer.Resource old = Put("Old", typeof(Location));
            NsServer.Resource now = Put("New", typeof(Location));
            Associate("LocationForUser", user, old);
            SetLocationForUserComponent step = new SetLocationForUserComponent();
            step.user.DefaultValue = new User { Id = user.Guid };
            step.location.DefaultValue = new Location { Id = now.Guid };

            step.Run(ns.Data());

            Guid association = NsServer.Store.NameGuid("LocationForUser");
            Assert.Equal(new[] { now.Guid }, ns.Server.Store.Associations.Where(a => a.Type == association && a.Parent == user.Guid).Select(a => a.Child));
        }

        [Fact]
        public void A_new_resource_is_created_before_it_is_saved_and_an_existing_one_is_not_created_again()
        {
            ProcessData data = ns.Data();
            PurchaseOrder order = new PurchaseOrder { Name = "PO-88" };
            ResourceService service = new ResourceService();

            Guid id = service.SavePurchaseOrder(order, ns.Server.Address, Token(data), false);
            int count = ns.Server.Store.Resources.Count;
            order.Name = "PO-88b";
            Assert.Equal(id, service.SavePurchaseOrder(order, ns.Server.Address, Token(data), false));

            Assert.Equal(id, order.Id);
            Assert.Equal(count, ns.Server.Store.Resources.Count);
            NsServer.Resource stored = ns.Server.Store.Resources[id];
            Assert.Equal(new PurchaseOrder().ResourceTypeGUID, stored.TypeGuid);
            Assert.Equal("PO-88b", stored.Name);
        }

        private static ProxySecurityToken Token(ProcessData data)
        {
            return (ProxySecurityToken)data["[Global].NSAuthenticationToken"];
        }

        /// <summary>Puts a resource of the part's type into the stand-in's store.</summary>
        private NsServer.Resource Put(string name, Type type, params NsServer.DataClass[] classes)
        {
            NsServer.Resource resource = new NsServer.Resource { Guid = Guid.NewGuid(), Name = name, TypeGuid = ((BaseResource)Activator.CreateInstance(type)).ResourceTypeGUID };
            foreach (NsServer.DataClass c in classes) resource.DataClasses[c.Guid] = c;
            ns.Server.Store.Resources[resource.Guid] = resource;
            return resource;
        }

        /// <summary>A data class of one row of string fields, under the server's display name of it.</summary>
        private static NsServer.DataClass Class(BaseDataClass type, string name, params string[] fieldsAndValues)
        {
            NsServer.DataClass c = new NsServer.DataClass { Guid = type.DataClassTypeGuid, Name = name };
            c.Rows.Add(Enumerable.Range(0, fieldsAndValues.Length / 2).Select(i => new NsServer.Field
            {
                Name = fieldsAndValues[2 * i],
                Type = XName.Get("string", "http://www.w3.org/2001/XMLSchema"),
                Value = fieldsAndValues[2 * i + 1],
            }).ToList());
            return c;
        }

        private void Associate(string name, NsServer.Resource parent, params NsServer.Resource[] children)
        {
            foreach (NsServer.Resource child in children)
            {
                ns.Server.Store.Associations.Add(new NsServer.Association { Type = NsServer.Store.NameGuid(name), Parent = parent.Guid, Child = child.Guid });
            }
        }
    }
}
