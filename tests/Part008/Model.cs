/*
 * Holds the seeded ids and the credentials shared by the resource-model tests. Its helpers list
 * stored names by resource type, build step inputs through the engine's data handlers, and read a
 * lease schedule's covered hardware from the fixture server.
 */
using System;
using System.Linq;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using LorveTra;

namespace Tests.Part008
{
    /// <summary>The seeded resources 008's tests use (stubs/NsServer/seed.xml), and values made as the engine makes them.</summary>
    public static class Model
    {
        /// <summary>
        /// Credentials passed with each direct service call in these tests.
        /// </summary>
        public static readonly ProxySecurityToken Token = new ProxySecurityToken { UserName = "admin", Password = "admin" };
        public static readonly Guid Jdoe = new Guid("40000000-0000-0000-0000-000000000011"), Asmith = new Guid("40000000-0000-0000-0000-000000000012"),
            Bmanager = new Guid("40000000-0000-0000-0000-000000000013"), Sales = new Guid("40000000-0000-0000-0000-000000000031"),
            It = new Guid("40000000-0000-0000-0000-000000000032"), Laptop = new Guid("40000000-0000-0000-0000-000000000051"),
            Pr2 = new Guid("40000000-0000-0000-0000-000000000062"), Lease = new Guid("40000000-0000-0000-0000-000000000091");

        public static string[] NamesOf<T>(NsFixture ns) where T : BaseResource, new()
        {
            // The type guid comes from a fresh instance. Names are sorted so that comparisons do
            // not depend on store order.
            Guid type = new T().ResourceTypeGUID;
            return ns.Server.Store.Resources.Values.Where(r => r.TypeGuid == type).Select(r => r.Name).OrderBy(n => n).ToArray();
        }

        /// <summary>A step input holding a value of the part's type, made through its data handler as the engine does.</summary>
        public static VariableOrValueDataType Value<T>(Guid id)
        {
            // Only Id is set; every other field keeps whatever the handler gives.
            BaseResource value = (BaseResource)DataHandlerRegistry.Find(typeof(T)).CreateNew(false);
            value.Id = id;
            return new VariableOrValueDataType(typeof(T), value);
        }

        public static string[] Serials(NsFixture ns, Guid leaseSchedule)
        {
            // Only the CoveredHardware data class is requested, and the serials come back in the
            // order the server lists them.
            LeaseSchedule read = new ResourceService().GetLeaseScheduleByIds(new[] { leaseSchedule }, new[] { LeaseScheduleDataClasses.CoveredHardware }, ns.Server.Address, Token, false).Single();
            return read.CoveredHardware.Select(c => c.SerialNumber).ToArray();
        }
    }
}
