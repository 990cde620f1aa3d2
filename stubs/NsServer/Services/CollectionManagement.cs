// Stand-in of the Notification Server's /brareza/asdk.ns/CollectionManagementService.asmx (003 and 006 proxies):
// collections with a SQL query (kept, never run), inclusions, exclusions and added resources.
using System;
using System.Collections.Generic;
using System.Linq;

namespace NsServer.Services
{
    public class CollectionManagementService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/brareza/asdk.ns/CollectionManagementService.asmx" }; } }

        const string Collection = "Collection";

        Item Coll(Req r) { return Store.Item(r.G("collectionItemGuid"), Collection); }

        protected override void Register()
        {
            Both("CreateCollection", r =>
            {
                var it = Store.Add(r.Need("collectionName"), Collection, r.G("folderGuid"));
                it.Sql = r.S("SQLQuery");
                return Details(r, it);
            });
            Both("CreateResourceCollection", r => Create(r, r.Need("name")));
            Both("AddInclusions", r => { Add(Coll(r).Inclusions, r.S("itemGuids")); return null; });
            Both("AddExclusions", r => { Add(Coll(r).Exclusions, r.S("itemGuids")); return null; });
            Both("RemoveInclusions", r => { Remove(Coll(r).Inclusions, r.S("itemGuids")); return null; });
            Both("RemoveExclusions", r => { Remove(Coll(r).Exclusions, r.S("itemGuids")); return null; });
            Both("AddResourcesToCollection", r => { Add(Coll(r).Resources, r.S("resourceGuids"), true); return null; });
            Both("ChangeSQLQuery", r => { Coll(r).Sql = r.S("sqlQuery"); return null; });
            Both("SetCollectionDataSourceToRawSqlQuery", r => { Coll(r).Sql = r.S("sqlQuery"); return null; });
            On("UpdateCollections", r =>
            {
                var all = GuidList(r.S("collectionItemGuids"), "collectionItemGuids").Select(g => Store.Item(g, Collection)).ToList();
                foreach (var c in all) c.Runs.Add(Stamp("UpdateCollections"));
                return null;
            });
            Both("GetCollectionMembership", r => Guids(r, Store.Members(Coll(r).Guid).OrderBy(g => g)));
            Both("GetInclusions", r => DetailsArray(r, OfType(Coll(r).Inclusions, r.S("type"))));
            Both("GetExclusions", r => DetailsArray(r, OfType(Coll(r).Exclusions, r.S("type"))));
        }

        object Create(Req r, string name)
        {
            var it = Store.Add(name, Collection, r.G("folderGuid"));
            it.Description = r.S("description") ?? "";
            it.Props["AutoUpdate"] = r.B("autoUpdate") ? "true" : "false";
            return Details(r, it);
        }

        void Add(List<Guid> list, string guids, bool resourcesOnly = false)
        {
            foreach (var g in GuidList(guids, "guid list"))
            {
                if (resourcesOnly) Store.Resource(g); else Known(g);
                if (!list.Contains(g)) list.Add(g);
            }
        }

        void Remove(List<Guid> list, string guids)
        {
            foreach (var g in GuidList(guids, "guid list")) list.Remove(g);
        }

        /// <summary>The guids whose item or resource type has the given name (all when the name is empty).</summary>
        IEnumerable<Guid> OfType(IEnumerable<Guid> guids, string type)
        {
            if (string.IsNullOrEmpty(type)) return guids;
            return guids.Where(g =>
            {
                Item it;
                var name = Store.Items.TryGetValue(g, out it) ? it.Type : Store.Resources.ContainsKey(g) ? Store.ResourceTypeName(Store.Resources[g]) : "";
                return string.Equals(name, type, StringComparison.OrdinalIgnoreCase);
            });
        }
    }
}
