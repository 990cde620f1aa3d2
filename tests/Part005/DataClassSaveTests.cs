/*
 * Checks that a step which changes one field of a resource does not lose the resource's other data
 * classes, by reading the whole resource back through ResourceService with every data class
 * requested. One test sets an asset's barcode and the other adds a serial number to a lease
 * schedule.
 */
using System;
using System.Linq;
using Brareza.ResourceComponents;
using ElroLia;
using JalteZa.Components.Default.Security;
using Xunit;

namespace Tests.Part005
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
        public void Setting_the_barcode_keeps_the_assets_cost_items()
        {
            Guid id = new Guid("40000000-0000-0000-0000-000000000052");
            SetBarcodeForAssetByIdComponent step = new SetBarcodeForAssetByIdComponent();
            step.barcode.DefaultValue = "BC-77";
            step.assetId.DefaultValue = id;

            step.Run(ns.Data());

            // All data classes are requested so that anything the save dropped would show up in
            // the read-back asset.
            AssetDataClasses[] all = (AssetDataClasses[])Enum.GetValues(typeof(AssetDataClasses));
            Asset read = new ResourceService().GetAssetByIds(new[] { id }, all, ns.Server.Address, new ProxySecurityToken(), false).Single();
            Assert.Equal("BC-77", read.Identity.Barcode);
            // The asset's cost items must come back unchanged and in the same order after the
            // barcode save.
            Assert.Equal(new[] { "Purchase", "Repair" }, read.CostItems.Select(c => c.Description));
        }

        [Fact]
        public void Adding_a_serial_to_a_lease_schedule_keeps_its_serials_and_cost_items()
        {
            Guid id = new Guid("40000000-0000-0000-0000-000000000091");
            AddSerialNumberToLeaseScheduleComponent step = new AddSerialNumberToLeaseScheduleComponent();
            step.serialNumber.DefaultValue = "SN-B002";
            step.leaseSchedule.DefaultValue = new LeaseSchedule { Id = id };
            LeaseScheduleDataClasses[] all = (LeaseScheduleDataClasses[])Enum.GetValues(typeof(LeaseScheduleDataClasses));
            // The read is a lambda so the same query can run before and after the step and the two
            // results can be compared.
            Func<LeaseSchedule> read = () => new ResourceService().GetLeaseScheduleByIds(new[] { id }, all, ns.Server.Address, new ProxySecurityToken(), false).Single();
            string[] serials = read().CoveredHardware.Select(c => c.SerialNumber).ToArray();

            step.Run(ns.Data());

            LeaseSchedule after = read();
            // The new serial must be added after the existing ones, and the lease schedule must
            // still have its two cost items.
            Assert.Equal(serials.Concat(new[] { "SN-B002" }), after.CoveredHardware.Select(c => c.SerialNumber));
            Assert.Equal(2, after.CostItems.Length);
        }
    }
}
