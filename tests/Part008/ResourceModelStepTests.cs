/*
 * xUnit tests that run resource-model steps against a ProcessData supplied by the shared
 * NsFixture. Each step receives its inputs through fields or DefaultValue, runs on that data, and
 * leaves its result under a key made of the method name plus "_Result". The tests read results
 * back through a matching get step, through ResourceService called directly, or through Model
 * helpers. Several tests change server records (a manager link, a request status, asset fields,
 * lease serials), and those changes stay in the fixture for the rest of the "NS" collection.
 */
using System;
using System.Linq;
using Jalmedor.ResourceComponents;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using LorveTra;
using Xunit;

namespace Tests.Part008
{
    /// <summary>J14: the NS 7 resource-model steps, run against the in-process stand-in.</summary>
    [Collection("NS")]
    public class ResourceModelStepTests
    {
        /// <summary>
        /// Shared by every test class in the "NS" collection, so server state written here is seen
        /// by later tests.
        /// </summary>
        private readonly NsFixture ns;

        public ResourceModelStepTests(NsFixture ns)
        {
            this.ns = ns;
        }

        [Fact]
        public void Get_all_and_get_by_ids_give_the_users_of_the_server()
        {
            ProcessData data = ns.Data();
            new GetAllUsersComponent().Run(data);
            // The actual names are sorted before comparing because Assert.Equal compares two
            // sequences element by element and in order.
            Assert.Equal(Model.NamesOf<User>(ns), ((User[])data["GetAllUsers_Result"]).Select(u => u.Name).OrderBy(n => n));

            GetUserByIdsComponent byIds = new GetUserByIdsComponent();
            // The id goes in as a fixed Guid value, so only asmith is expected back.
            byIds.ids.Items.Add(new VariableOrValueDataType(typeof(Guid), Model.Asmith));
            byIds.Run(data);
            Assert.Equal(new[] { "asmith" }, ((User[])data["GetUserByIds_Result"]).Select(u => u.Name));
        }

        [Fact]
        public void An_association_is_set_read_and_cleared()
        {
            Guid user = Model.Asmith, manager = Model.Jdoe;
            ProcessData data = ns.Data();
            new SetManagerForUserComponent { user = Model.Value<User>(user), manager = Model.Value<User>(manager) }.Run(data);

            GetManagerForUserComponent get = new GetManagerForUserComponent { user = Model.Value<User>(user) };
            get.Run(data);
            Assert.Equal(manager, ((User)data["GetManagerForUser_Result"]).Id);

            // The link is cleared through the service directly, so the get step is the only reader
            // of the result.
            new ResourceService().ClearManagerForUserById(user, ns.Server.Address, Model.Token, false);
            // On this second run no manager is assigned, and the test expects null under the same
            // result key.
            get.MethodCanReturnNull = true;
            get.Run(data);
            Assert.Null(data["GetManagerForUser_Result"]);
        }

        [Fact]
        public void A_saved_purchase_order_reads_back_with_its_data_class()
        {
            PurchaseOrder order = new PurchaseOrder { Name = "PO-T1", PurchaseOrderInformation = new PurchaseOrderInformation { OrderNumber = "SO-77" } };
            ProcessData data = ns.Data();
            SavePurchaseOrderComponent save = new SavePurchaseOrderComponent();
            save.purchaseOrder.DefaultValue = order;
            save.Run(data);
            // The save step leaves the new record's Guid id as its result, and the lookup below
            // uses that id.
            Guid id = (Guid)data["SavePurchaseOrder_Result"];

            GetPurchaseOrderByIdsComponent get = new GetPurchaseOrderByIdsComponent();
            get.ids.Items.Add(new VariableOrValueDataType(typeof(Guid), id));
            // The PurchaseOrderInformation data class is requested here, which is the data that
            // the OrderNumber check below reads.
            get.fetchDataWith.Items.Add(new VariableOrValueDataType(typeof(PurchaseOrderDataClasses), PurchaseOrderDataClasses.PurchaseOrderInformation));
            get.Run(data);
            PurchaseOrder read = ((PurchaseOrder[])data["GetPurchaseOrderByIds_Result"]).Single();
            Assert.Equal("PO-T1", read.Name);
            Assert.Equal("SO-77", read.PurchaseOrderInformation.OrderNumber);
        }

        [Fact]
        public void Approving_a_purchase_request_sets_its_status()
        {
            // The step's result is not read; the status is read through ResourceService, asking
            // for the RequestStatus data class.
            new ApprovePurchaseRequestComponent { request = Model.Value<PurchaseRequest>(Model.Pr2) }.Run(ns.Data());

            PurchaseRequest read = new ResourceService().GetPurchaseRequestByIds(new[] { Model.Pr2 }, new[] { PurchaseRequestDataClasses.RequestStatus }, ns.Server.Address, Model.Token, false).Single();
            Assert.Equal("Approved", read.RequestStatus.ApprovalStatus);
        }

        [Fact]
        public void Serial_number_and_barcode_of_an_asset_are_set_and_read()
        {
            Guid asset = Model.Laptop;
            ProcessData data = ns.Data();
            SetBarcodeForAssetComponent setBarcode = new SetBarcodeForAssetComponent { asset = Model.Value<Asset>(asset) };
            setBarcode.barcode.DefaultValue = "BC-T1";
            setBarcode.Run(data);
            SetSerialNumberForAssetComponent setSerial = new SetSerialNumberForAssetComponent { asset = Model.Value<Asset>(asset) };
            setSerial.serialNumber.DefaultValue = "SN-T1";
            setSerial.Run(data);

            // Both get steps write to the same data under different keys, so both results can be
            // checked afterwards.
            new GetBarcodeForAssetComponent { asset = Model.Value<Asset>(asset) }.Run(data);
            new GetSerialNumberForAssetComponent { asset = Model.Value<Asset>(asset) }.Run(data);
            Assert.Equal("BC-T1", data["GetBarcodeForAsset_Result"]);
            Assert.Equal("SN-T1", data["GetSerialNumberForAsset_Result"]);
        }

        [Fact]
        public void Lease_schedule_serial_numbers_are_added_and_removed()
        {
            ProcessData data = ns.Data();

            AddSerialNumberToLeaseScheduleComponent add = new AddSerialNumberToLeaseScheduleComponent { leaseSchedule = Model.Value<LeaseSchedule>(Model.Lease) };
            add.serialNumber.DefaultValue = "SN-T2";
            add.Run(data);
            // This expects the lease to start with exactly SN-A001, so adding SN-T2 gives the
            // ordered pair, and removing SN-A001 then leaves only SN-T2.
            Assert.Equal(new[] { "SN-A001", "SN-T2" }, Model.Serials(ns, Model.Lease));

            RemoveSerialNumberFromLeaseScheduleComponent remove = new RemoveSerialNumberFromLeaseScheduleComponent { leaseSchedule = Model.Value<LeaseSchedule>(Model.Lease) };
            remove.serialNumber.DefaultValue = "SN-A001";
            remove.Run(data);
            Assert.Equal(new[] { "SN-T2" }, Model.Serials(ns, Model.Lease));
        }
    }
}
