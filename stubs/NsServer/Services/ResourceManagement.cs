// Stand-in of the Notification Server's /brareza/asdk.ns/ResourceManagementService.asmx (003 and 006 proxies):
// resource lookups, merge, associations, agent pushes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace NsServer.Services
{
    public class ResourceManagementService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/brareza/asdk.ns/ResourceManagementService.asmx" }; } }

        protected override void Register()
        {
            On("GetResourceByName", r =>
            {
                var name = r.S("name") ?? "";
                var type = r.S("resourceType") ?? "";
                return First(Store.Resources.Values.Where(x => Eq(x.Name, name) && (type == "" || OfType(x, type))));
            });
            On("GetComputerByNameAndDomain", r =>
            {
                var name = r.S("name") ?? "";
                var domain = r.S("domain") ?? "";
                return First(Store.Resources.Values.Where(x => OfType(x, "Computer") && Eq(x.Name, name) && Eq(x.Domain, domain)));
            });
            On("GetUserByUserIdAndDomain", r =>
            {
                var name = r.S("userId") ?? "";
                var domain = r.S("domain") ?? "";
                return First(Store.Resources.Values.Where(x => OfType(x, "User") && Eq(x.Name, name) && Eq(x.Domain, domain)));
            });
            // The context is "Field=value" pairs separated by ';' or '&' (Name, Domain, Type, Owner, Guid or a Prop name);
            // the resources matching every pair.
            On("GetResourceByContext", r =>
            {
                var pairs = (r.S("parameters") ?? "").Split(new[] { ';', '&' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                    .Select(p => new KeyValuePair<string, string>(p[0].Trim(), p[1].Trim())).ToList();
                if (pairs.Count == 0) throw SoapFault.Bad("No Field=value pair in the context: " + r.S("parameters"));
                return Guids(r, Store.Resources.Values.Where(x => pairs.All(p => Eq(Field(x, p.Key), p.Value))).Select(x => x.Guid).OrderBy(g => g));
            });
            Both("MergeResource", r =>
            {
                var from = Store.Resource(r.G("fromGuid"));
                var to = Store.Resource(r.G("toGuid"));
                if (from == to) throw SoapFault.Bad("A resource cannot be merged into itself");
                foreach (var dc in from.DataClasses) if (!to.DataClasses.ContainsKey(dc.Key)) to.DataClasses[dc.Key] = dc.Value;
                foreach (var p in from.Props) if (!to.Props.ContainsKey(p.Key)) to.Props[p.Key] = p.Value;
                foreach (var a in Store.Associations)
                {
                    if (a.Parent == from.Guid) a.Parent = to.Guid;
                    if (a.Child == from.Guid) a.Child = to.Guid;
                }
                foreach (var it in Store.Items.Values)
                    foreach (var list in new[] { it.Inclusions, it.Exclusions, it.Resources })
                    {
                        if (list.Remove(from.Guid) && !list.Contains(to.Guid)) list.Add(to.Guid);
                    }
                Store.Resources.Remove(from.Guid);
                to.Modified = DateTime.UtcNow;
                return Details(r, to);
            });
            Both("CreateResourceAssociation", r => { Associate(Store, r); return null; });
            On("PushBrarezaAgentToComputers", r =>
            {
                var names = List(r.S("computerNames"));
                if (names.Length == 0) throw SoapFault.Bad("No computer name given");
                var options = string.Join(" ", new[] { "showInStartMenu", "showInSysTray", "useProxy", "showInAddRemove", "useSuppliedCredentials" }
                    .Where(r.Has).Select(o => o + "=" + (r.B(o) ? "true" : "false")));
                var path = r.S("overrideInstallPath");
                if (!string.IsNullOrEmpty(path)) options += " overrideInstallPath=" + path;
                if (!string.IsNullOrEmpty(r.S("userName"))) options += " userName=" + r.S("userName");
                // In this stub, pushing the agent only records the option string in
                // Store.AgentPushes and in the AgentPush prop of matching Computer resources, and
                // installs nothing on any computer, unlike the server, which sends the agent
                // install to them.
                foreach (var n in names)
                {
                    Store.AgentPushes.Add(n + ": " + options);
                    foreach (var c in Store.Resources.Values.Where(x => OfType(x, "Computer") && Eq(x.Name, n)))
                        c.Props["AgentPush"] = options;
                }
                return null;
            });
        }

        /// <summary>CreateResourceAssociation of both paths: parent and child must be resources; a pair is kept once.</summary>
        public static void Associate(Store store, Req r)
        {
            var type = r.G("resourceAssociationTypeGuid");
            var parent = store.Resource(r.G("parentResourceGuid")).Guid;
            var child = store.Resource(r.G("childResourceGuid")).Guid;
            if (!store.Associations.Any(a => a.Type == type && a.Parent == parent && a.Child == child))
                store.Associations.Add(new Association { Type = type, Parent = parent, Child = child });
        }

        static bool Eq(string a, string b) { return string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase); }

        bool OfType(Resource x, string type)
        {
            Guid g;
            return Eq(Store.ResourceTypeName(x), type) || (Guid.TryParse(type, out g) && g == x.TypeGuid);
        }

        string Field(Resource x, string name)
        {
            switch (name.ToLowerInvariant())
            {
                case "name": return x.Name;
                case "domain": return x.Domain;
                case "type": case "resourcetype": return Store.ResourceTypeName(x);
                case "owner": return x.Owner;
                case "guid": return x.Guid.ToString();
            }
            string v;
            return x.Props.TryGetValue(name, out v) ? v : null;
        }

        static Guid First(IEnumerable<Resource> found)
        {
            var x = found.OrderBy(f => f.Guid).FirstOrDefault();
            return x == null ? Guid.Empty : x.Guid;
        }
    }
}
