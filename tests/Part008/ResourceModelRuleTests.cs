/*
 * Checks the rules under the resource-model steps, working mostly through the fixture server's
 * store. The rules cover single-valued association reads, set steps that replace links, and asset
 * saves that first create and then send only changed data classes. They also cover the skipping of
 * housekeeping fields in rows, the name-to-guid table, and step settings and outputs. Helpers
 * inside the resource assembly are reached by reflection, and associations are set up by writing
 * rows straight into the store.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Alvovio.Workflow.Core.ResourceModelService7;
using Jalmedor.ResourceComponents;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using LorveTra;
using Xunit;

namespace Tests.Part008
{
    /// <summary>The rules 008's steps rest on: association reads and writes, saves, the name table.</summary>
    [Collection("NS")]
    public class ResourceModelRuleTests
    {
        /// <summary>
        /// The assembly that holds the resource types, searched by reflection for helpers and for
        /// every resource and data class.
        /// </summary>
        private static readonly Assembly Part = typeof(BaseResource).Assembly;
        private readonly NsFixture ns;

        public ResourceModelRuleTests(NsFixture ns)
        {
            this.ns = ns;
        }

        private static Guid GuidFor(object name)
        {
            // Calls the assembly's EnumHelper.GetGuidForEnum by reflection. The argument may be a
            // type name, a data class enum member or an association enum member.
            return (Guid)Part.GetType("LorveTra.EnumHelper").GetMethod("GetGuidForEnum").Invoke(null, new[] { name });
        }

        private void Associate(string association, Guid parent, Guid child)
        {
            // Writes the link straight into the store, without going through the service, so a
            // test can set up state before a step runs.
            ns.Server.Store.Associations.Add(new NsServer.Association { Type = GuidFor(association), Parent = parent, Child = child });
        }

        [Fact]
        public void A_single_valued_association_gives_its_first_row_or_null()
        {
            Guid user = Model.Bmanager, first = Model.Jdoe, second = Model.Asmith;
            GetManagerForUserComponent get = new GetManagerForUserComponent { user = Model.Value<User>(user) };
            ProcessData data = ns.Data();
            // With no ManagerForUser row for this user, the step fails on the null result.
            Assert.Equal("Null return is not allowed", Assert.Throws<Exception>(() => get.Run(data)).Message);

            Associate("ManagerForUser", user, first);
            Associate("ManagerForUser", user, second);
            get.Run(data);
            // Two rows exist, and the first one added is returned.
            Assert.Equal(first, ((User)data["GetManagerForUser_Result"]).Id);
        }

        [Fact]
        public void Set_clears_the_links_there_were_before_forming_the_new_one()
        {
            // The asset has the seeded link to Sales; with one to IT as well, both go and Sales is formed anew.
            Guid asset = Model.Laptop, now = Model.Sales;
            // Adds a second link so that the asset starts with two rows of this type.
            Associate("CostCenterForAsset", asset, Model.It);

            new SetCostCenterForAssetComponent { asset = Model.Value<Asset>(asset), costCenter = Model.Value<CostCenter>(now) }.Run(ns.Data());

            Guid type = GuidFor("CostCenterForAsset");
            // Exactly one row of the type remains for the asset, and it points at Sales.
            Assert.Equal(new[] { now }, ns.Server.Store.Associations.Where(a => a.Type == type && a.Parent == asset).Select(a => a.Child));
        }

        [Fact]
        public void A_new_resource_is_created_then_saved_and_later_saves_send_only_changed_data_classes()
        {
            Asset asset = new Asset { Name = "new asset", Barcode = new Barcode { Barcode_Value = "B1" }, SerialNumber = new SerialNumber { SerialNumber_Value = "S1" } };
            ResourceService service = new ResourceService();
            // The asset has no Id yet, so the save creates it; the returned id is also written
            // back into asset.Id.
            Guid id = service.SaveAsset(asset, ns.Server.Address, Model.Token, false);
            NsServer.Resource stored = ns.Server.Store.Resources[id];
            Assert.Equal(id, asset.Id);
            Assert.Equal(new Asset().ResourceTypeGUID, stored.TypeGuid);
            // Barcode and serial number make up the two stored data classes.
            Assert.Equal(2, stored.DataClasses.Count);

            // Only the changed barcode goes out: a serial number changed on the server stays.
            stored.DataClasses[new SerialNumber().DataClassTypeGuid].Rows[0][0].Value = "S2";
            asset.Barcode.Barcode_Value = "B2";
            service.SaveAsset(asset, ns.Server.Address, Model.Token, false);
            Assert.Equal("B2", service.GetBarcodeForAssetById(id, ns.Server.Address, Model.Token, false));
            Assert.Equal("S2", service.GetSerialNumberForAssetById(id, ns.Server.Address, Model.Token, false));
        }

        [Fact]
        public void Housekeeping_fields_at_the_start_of_a_row_are_skipped()
        {
            MethodInfo start = Part.GetType("LorveTra.ServiceHelper").GetMethod("DetermineDataClassRowDataStartingField");
            Func<string[], int> skip = names => (int)start.Invoke(null, new object[] {
                new DataClassRowData { DataElements = names.Select(n => new DataClassFieldData { FieldName = n }).ToArray() } });
            // A leading '_id' followed by '_ResourceGuid' skips two fields, and '_id' alone skips
            // one. '_ResourceGuid' first skips nothing, so order matters, and an empty row starts
            // at 0.
            Assert.Equal(2, skip(new[] { "_id", "_ResourceGuid", "Name" }));
            Assert.Equal(1, skip(new[] { "_id", "Name" }));
            Assert.Equal(0, skip(new[] { "_ResourceGuid", "_id" }));
            Assert.Equal(0, skip(new string[0]));
        }

        [Fact]
        public void The_name_table_gives_the_guids_the_classes_carry_and_association_names_their_hash()
        {
            // Only subclasses with a public parameterless constructor can be created here. Each
            // class name must map to its own ResourceTypeGUID.
            foreach (Type t in Part.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseResource)) && t.GetConstructor(Type.EmptyTypes) != null))
            {
                Assert.Equal(((BaseResource)Activator.CreateInstance(t)).ResourceTypeGUID, GuidFor(t.Name));
            }
            foreach (Type e in Part.GetTypes().Where(t => t.IsEnum && t.Name.EndsWith("DataClasses")))
            {
                foreach (object member in Enum.GetValues(e))
                {
                    // Each enum member's name is also a class name in the LorveTra namespace, and
                    // an instance of that class carries the guid the table must give.
                    BaseDataClass dataClass = (BaseDataClass)Activator.CreateInstance(Part.GetType("LorveTra." + member));
                    Assert.Equal(dataClass.DataClassTypeGuid, GuidFor(member));
                }
            }
            using (MD5 md5 = MD5.Create())
            {
                // An association name maps to the guid built from the MD5 hash of its UTF-8 bytes.
                Assert.Equal(new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes("ManagerForUser"))), GuidFor(UserAssociations.ManagerForUser));
            }
        }

        [Fact]
        public void Steps_keep_their_settings_declare_their_outputs_and_take_values_from_the_data_handlers()
        {
            GetManagerForUserComponent step = new GetManagerForUserComponent { MethodCanReturnNull = true, ResultVariableName = "Boss", SecurityToken = "Token" };
            step.user.Variables.Add("Employee");
            // With user bound to a variable, the step reports no reasons at all.
            Assert.Empty(step.GetInvalidReasons());

            GetManagerForUserComponent copy = Steps.RoundTrip(step);
            Assert.True(copy.MethodCanReturnNull);
            Assert.Equal("Token", copy.SecurityToken);
            Assert.Equal(new[] { "Employee" }, copy.user.Variables);
            DataDefinition output = copy.GetAddedData().Single();
            Assert.Equal("Boss", output.Name);
            // The declared output takes the result name and the association's resource type.
            Assert.Equal(typeof(User), output.DataType);

            foreach (Type t in new[] { typeof(User), typeof(Asset), typeof(Location), typeof(PurchaseOrder), typeof(PurchaseRequest), typeof(LeaseSchedule), typeof(Invoice) })
            {
                Assert.IsType(t, DataHandlerRegistry.Find(t).CreateNew(false));
            }
        }

        [Fact]
        public void A_data_class_reads_an_integer_column_as_the_server_sends_it()
        {
            DataClassRowData row = new DataClassRowData { DataElements = new[] { new DataClassFieldData { FieldName = "Status", Value = 3 } } };
            // The integer 3 sent by the server is read into the string Status as '3'.
            Assert.Equal("3", new SNMPHostDevices(row).Status);
        }
    }
}
