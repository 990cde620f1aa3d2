using System;
using System.Linq;
using JalteZa.Components.Default.Security;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using LorveTra;

namespace Tests.Part008
{
    /// <summary>Resources put into the stand-in for 008's tests, and values made as the engine makes them.</summary>
    public static class Model
    {
        public static readonly ProxySecurityToken Token = new ProxySecurityToken { UserName = "admin", Password = "admin" };

        public static Guid Add<T>(NsFixture ns, string name) where T : BaseResource, new()
        {
            NsServer.Resource resource = new NsServer.Resource { Guid = Guid.NewGuid(), Name = name, TypeGuid = new T().ResourceTypeGUID };
            ns.Server.Store.Resources[resource.Guid] = resource;
            return resource.Guid;
        }

        public static string[] NamesOf<T>(NsFixture ns) where T : BaseResource, new()
        {
            Guid type = new T().ResourceTypeGUID;
            return ns.Server.Store.Resources.Values.Where(r => r.TypeGuid == type).Select(r => r.Name).OrderBy(n => n).ToArray();
        }

        /// <summary>A step input holding a value of the part's type, made through its data handler as the engine does.</summary>
        public static VariableOrValueDataType Value<T>(Guid id)
        {
            BaseResource value = (BaseResource)DataHandlerRegistry.Find(typeof(T)).CreateNew(false);
            value.Id = id;
            return new VariableOrValueDataType(typeof(T), value);
        }

        public static string[] Serials(NsFixture ns, Guid leaseSchedule)
        {
            LeaseSchedule read = new ResourceService().GetLeaseScheduleByIds(new[] { leaseSchedule }, new[] { LeaseScheduleDataClasses.CoveredHardware }, ns.Server.Address, Token, false).Single();
            return read.CoveredHardware.Select(c => c.SerialNumber).ToArray();
        }
    }
}
