/*
 * Approves a seeded purchase request through its step, then reads it back with every data class.
 * The test checks that the status became Approved and that its line items are still there.
 */
using System;
using System.Linq;
using Jalmedor.ResourceComponents;
using LorveTra;
using Xunit;

namespace Tests.Part008
{
    [Collection("NS")]
    public class DataClassSaveTests
    {
        private readonly NsFixture ns;

        public DataClassSaveTests(NsFixture ns)
        {
            this.ns = ns;
        }

        [Fact]
        public void Approving_a_purchase_request_keeps_its_line_items()
        {
            Guid id = new Guid("40000000-0000-0000-0000-000000000061");

            new ApprovePurchaseRequestComponent { request = Model.Value<PurchaseRequest>(id) }.Run(ns.Data());

            // Asking for every PurchaseRequestDataClasses value makes the read include line items
            // as well as the status.
            PurchaseRequestDataClasses[] all = (PurchaseRequestDataClasses[])Enum.GetValues(typeof(PurchaseRequestDataClasses));
            PurchaseRequest read = new ResourceService().GetPurchaseRequestByIds(new[] { id }, all, ns.Server.Address, Model.Token, false).Single();
            Assert.Equal("Approved", read.RequestStatus.ApprovalStatus);
            Assert.Equal(new[] { "Laptop", "Docking station" }, read.LineItems.Select(l => l.DisplayName));
        }
    }
}
