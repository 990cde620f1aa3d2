// Stand-in of the Notification Server's /brareza/asdk.ns/HierarchyManagementService.asmx (006 proxy):
// hierarchy rules (items holding their settings), replication flags, editable properties.
using System;
using System.Linq;

namespace NsServer.Services
{
    public class HierarchyManagementService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/brareza/asdk.ns/HierarchyManagementService.asmx" }; } }

        static readonly string[] RuleKinds = { "Item", "Resource", "Event", "Security" };

        protected override void Register()
        {
            foreach (var kind in RuleKinds)
            {
                var k = kind;
                Both("CreateStandard" + k + "HierarchyRule", r => Rule(r, k, false));
                Both("CreateCustom" + k + "HierarchyRule", r => Rule(r, k, true));
            }
            Both("EnableReplicationForItemInstance", r =>
            {
                Store.Item(r.G("itemGuid")).Props["ReplicationEnabled"] = r.B("enable") ? "true" : "false";
                return null;
            });
            Both("IsHierarchyManaged", r => Flag(Store.Item(r.G("itemGuid")), "HierarchyManaged"));
            Both("IsHierarchyPublished", r => Flag(Store.Item(r.G("itemGuid")), "ReplicationEnabled"));
            Both("EnableHierarchyEditableProperty", r =>
            {
                var it = Store.Item(r.G("itemGuid"));
                var name = r.S("propertyName");
                var known = it.EditableProperties.FirstOrDefault(p => string.Equals(p, name, StringComparison.OrdinalIgnoreCase));
                if (known == null) throw SoapFault.Bad("Item " + it.Guid + " has no hierarchy editable property " + name);
                it.EnabledEditableProperties.Remove(known);
                if (r.B("enable")) it.EnabledEditableProperties.Add(known);
                return null;
            });
            Both("GetHierarchyEditableProperties", r => Strings(r, Store.Item(r.G("itemGuid")).EditableProperties));
            Both("GetEnabledHierarchyEditableProperties", r =>
            {
                var it = Store.Item(r.G("itemGuid"));
                return Strings(r, it.EditableProperties.Where(it.EnabledEditableProperties.Contains));
            });
            Both("RunDifferentialReplication", r => { Node(r).Runs.Add(Stamp("RunDifferentialReplication")); return null; });
            Both("RunCompleteReplication", r => { Node(r).Runs.Add(Stamp("RunCompleteReplication")); return null; });
            On("EnableHierarchyReplication", r => { Store.HierarchyReplication = r.B("enable"); return null; });
            On("IsHierarchyMember", r => Store.HierarchyMember);
        }

        Item Node(Req r) { return Store.Item(r.G("nodeGuid"), "HierarchyNode"); }

        static bool Flag(Item it, string name)
        {
            string v;
            return it.Props.TryGetValue(name, out v) && v == "true";
        }

        /// <summary>A new rule item in its folder, holding every parameter of the call.</summary>
        object Rule(Req r, string kind, bool custom)
        {
            var name = r.S("name");
            if (string.IsNullOrEmpty(name)) throw SoapFault.Bad("name is empty");
            var it = Store.Add(name, (custom ? "Custom" : "Standard") + kind + "HierarchyRule", r.G("parentFolderGuid"));
            it.Description = r.S("description") ?? "";
            it.Enabled = r.B("enabled");
            if (custom) it.Schedule = r.S("customScheduleXml");
            else Known(r.G("sharedScheduleGuid"));
            foreach (var p in r.Op.Elements())
            {
                var n = p.Name.LocalName;
                if (n != "name" && n != "description" && n != "enabled" && n != "parentFolderGuid" && n != "customScheduleXml" && !Req.IsNil(p))
                    it.Props[n == "sharedScheduleGuid" ? "SharedScheduleGuid" : n] = p.Value;
            }
            return it.Guid;
        }
    }
}
