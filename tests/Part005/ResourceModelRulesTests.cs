/*
 * Checks general rules of the resource model steps and helpers, without the shared server fixture.
 * StepTypes finds every concrete single-path step by reflection; the tests then check the settings
 * round trip, a data handler for each input type, the guids EnumHelper maps enums to, and how data
 * class rows skip their leading housekeeping fields.
 */
using System;
using System.Linq;
using Alvovio.Workflow.Core.ResourceModelService;
using Brareza.ResourceComponents;
using ElroLia;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using Xunit;

namespace Tests.Part005
{
    public class ResourceModelRulesTests
    {
        /// <summary>
        /// Every concrete step in the step assembly, found by reflection; each is created with its
        /// parameterless constructor in the data handler test.
        /// </summary>
        private static readonly Type[] StepTypes = typeof(GetUserByIdsComponent).Assembly.GetTypes()
            .Where(t => typeof(AbstractSinglePathProcessComponent).IsAssignableFrom(t) && !t.IsAbstract).ToArray();

        [Fact]
        public void J15_a_step_saves_and_reads_its_settings_and_declares_its_output()
        {
            GetUserByIdsComponent step = new GetUserByIdsComponent { ResultVariableName = "Users", MethodCanReturnNull = true };
            Guid id = Guid.NewGuid();
            step.ids.Items.Add(new VariableOrValueDataType(typeof(Guid), id));
            step.fetchDataWith.Items.Add(new VariableOrValueDataType(typeof(UserDataClasses), UserDataClasses.Identity));
            step.SecurityToken = "Token";

            GetUserByIdsComponent copy = Steps.RoundTrip(step);
            Assert.Equal("Users", copy.ResultVariableName);
            Assert.True(copy.MethodCanReturnNull);
            Assert.Equal("Token", copy.SecurityToken);
            Assert.Equal(new[] { id }, (Guid[])copy.ids.GetValue(new ProcessData()));
            Assert.Equal(new[] { UserDataClasses.Identity }, (UserDataClasses[])copy.fetchDataWith.GetValue(new ProcessData()));
            // The step declares exactly one output, named after ResultVariableName, typed as a
            // User array, and nullable because MethodCanReturnNull is set.
            DataDefinition output = copy.GetAddedData().Single();
            Assert.Equal("Users", output.Name);
            Assert.Equal(typeof(User[]), output.DataType);
            Assert.True(output.CanBeNull);
        }

        [Fact]
        public void Every_input_of_the_parts_own_types_has_a_data_handler()
        {
            // Reads every property of every new step, keeps the element type of each literal or
            // array input, and keeps only the types from the resource model assembly, once each.
            Type[] inputs = StepTypes.Select(Activator.CreateInstance)
                .SelectMany(step => step.GetType().GetProperties().Select(p => p.GetValue(step, null)))
                .Select(v => v is VariableOrValueDataType ? ((VariableOrValueDataType)v).Type : v is ArrayBuilderDataType ? ((ArrayBuilderDataType)v).Type : null)
                .Where(t => t != null && t.Assembly == typeof(User).Assembly).Distinct().ToArray();

            // These two checks make sure the reflection actually found inputs, so the loop below
            // cannot pass just because the list is empty.
            Assert.Contains(typeof(Location), inputs);
            Assert.Contains(typeof(UserDataClasses), inputs);
            foreach (Type type in inputs)
            {
                IDataHandler handler = DataHandlerRegistry.Find(type);
                Assert.True(handler != null, "no data handler for " + type.Name);
                Assert.IsType(type, handler.CreateNew(false));
            }
        }

        [Fact]
        public void EnumHelper_gives_the_Guids_the_classes_carry_and_a_stable_one_for_a_name_that_carries_none()
        {
            foreach (string name in Enum.GetNames(typeof(ResourceType)))
            {
                // Each ResourceType name must match a class of the same name in the ElroLia
                // namespace, or GetType returns null and the test fails.
                BaseResource resource = (BaseResource)Activator.CreateInstance(typeof(User).Assembly.GetType("ElroLia." + name));
                Assert.Equal(resource.ResourceTypeGUID, EnumHelper.GetGuidForEnum(Enum.Parse(typeof(ResourceType), name)));
            }
            // A data class enum value maps to the DataClassTypeGuid of its class, and a list of
            // values maps in the same order.
            Assert.Equal(new Identity().DataClassTypeGuid, EnumHelper.GetGuidForEnum(UserDataClasses.Identity));
            Assert.Equal(new[] { new Identity().DataClassTypeGuid, new Audit().DataClassTypeGuid },
                EnumHelper.GetGuidsForEnums(new[] { UserDataClasses.Identity, UserDataClasses.Audit }));
            Assert.Equal(new User().ResourceTypeGUID, EnumHelper.GetTypeGuid(typeof(User)));

            Guid association = EnumHelper.GetGuidForEnum(UserAssociations.LocationForUser);
            // Association names have no class to take a guid from, so the guid is derived from the
            // name: the enum value and its name string give the same non-empty guid, and different
            // names give different guids.
            Assert.Equal(association, EnumHelper.GetGuidForEnum("LocationForUser"));
            Assert.NotEqual(association, EnumHelper.GetGuidForEnum(UserAssociations.ManagerForUser));
            Assert.NotEqual(Guid.Empty, association);
        }

        [Fact]
        public void Data_class_rows_skip_the_id_and_resource_guid_housekeeping_fields()
        {
            DataClassRowData row = new DataClassRowData
            {
                DataElements = new[]
                {
                    new DataClassFieldData { FieldName = "_id", Value = 7 },
                    new DataClassFieldData { FieldName = "_ResourceGuid", Value = Guid.NewGuid() },
                    new DataClassFieldData { FieldName = "Barcode", Value = "BC-1" },
                }
            };

            // With both "_id" and "_ResourceGuid" present the data starts at index 2, and without
            // them at 0; Identity reads Barcode from that starting index.
            Assert.Equal(2, ServiceHelper.DetermineDataClassRowDataStartingField(row));
            Assert.Equal(0, ServiceHelper.DetermineDataClassRowDataStartingField(new DataClassRowData { DataElements = row.DataElements.Skip(2).ToArray() }));
            Assert.Equal("BC-1", new Identity(row).Barcode);
        }
    }
}
