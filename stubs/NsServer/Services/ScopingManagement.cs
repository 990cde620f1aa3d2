// Stand-in of the Notification Server's /brareza/asdk.ns/ScopingManagementService.asmx (006 proxy):
// organizational views and groups, resource targets.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NsServer.Services
{
    public class ScopingManagementService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/brareza/asdk.ns/ScopingManagementService.asmx" }; } }

        const string View = "OrganizationalView", Group = "OrganizationalGroup", Target = "ResourceTarget";

        protected override void Register()
        {
            On("GetOrganizationalViewsFolderGuid", r => Store.ViewsFolder);
            On("GetOrganizationalViews", r => Guids(r, Store.Items.Values.Where(i => i.Type == View).Select(i => i.Guid).OrderBy(g => g)));
            On("CreateOrganizationalView", r =>
            {
                var it = Store.Add(Name(r), View, Store.ViewsFolder);
                it.Description = r.S("description") ?? "";
                return it.Guid;
            });
            Both("DeleteOrganizationalView", r => { Store.Delete(Store.Item(r.G("organizationalViewGuid"), View).Guid); return null; });
            Both("CreateOrganizationalGroup", r =>
            {
                var view = Store.Item(r.G("organizationalViewGuid"), View);
                var parent = r.GOpt("parentGuid") ?? Guid.Empty;
                if (parent == Guid.Empty) parent = view.Guid;
                else if (ViewOf(Store.Item(parent, Group)) != view.Guid) throw SoapFault.Bad("Group " + parent + " is not in view " + view.Guid);
                var it = Store.Add(Name(r), Group, parent);
                it.Description = r.S("description") ?? "";
                return it.Guid;
            });
            Both("DeleteOrganizationalGroup", r => { Store.Delete(Store.Item(r.G("organizationalGroupGuid"), Group).Guid); return null; });
            Both("MoveOrganizationalGroupWithinOrganizationalView", r =>
            {
                var g = Store.Item(r.G("organizationalGroupGuid"), Group);
                var p = Store.Item(r.G("parentGroupGuid"));
                if (p.Type != Group && p.Type != View) throw SoapFault.Bad("Item " + p.Guid + " is not an organizational group or view");
                var dest = p.Type == View ? p.Guid : ViewOf(p);
                if (dest != ViewOf(g)) throw SoapFault.Bad("Group " + p.Guid + " is in another organizational view");
                for (var x = p; x.Type == Group; x = Store.Item(x.Parent))
                    if (x.Guid == g.Guid) throw SoapFault.Bad("Cannot move a group under itself");
                g.Parent = p.Guid;
                return null;
            });
            Both("GetOrganizationalGroupsFromOrganizationalView", r =>
            {
                var view = Store.Item(r.G("organizationalViewGuid"), View);
                return Guids(r, Store.Items.Values.Where(i => i.Type == Group && ViewOf(i) == view.Guid).Select(i => i.Guid).OrderBy(g => g));
            });
            Both("GetOrganizationalGroupDirectMembership", r => Guids(r, GroupOf(r).Resources.OrderBy(g => g)));
            Both("GetOrganizationalGroupMembership", r => Guids(r, Store.Members(GroupOf(r).Guid).OrderBy(g => g)));
            Both("AssignResourcesToOrganizationalGroup", r =>
            {
                var g = GroupOf(r);
                foreach (var x in GuidList(r.S("resourceItemGuids"), "resourceItemGuids"))
                    if (!g.Resources.Contains(Store.Resource(x).Guid)) g.Resources.Add(x);
                return null;
            });
            Both("RemoveResourcesFromOrganizationalGroup", r =>
            {
                var g = GroupOf(r);
                foreach (var x in GuidList(r.S("resourceItemGuids"), "resourceItemGuids")) g.Resources.Remove(x);
                return null;
            });
            Both("IsInOrganizationalGroup", r => Store.Members(GroupOf(r).Guid).Contains(Store.Resource(r.G("resourceItemGuid")).Guid));
            Both("IsInOrganizationalGroupDirectMembership", r => GroupOf(r).Resources.Contains(Store.Resource(r.G("resourceItemGuid")).Guid));
            // A resource target's configuration XML names its members: every guid in it (attribute or text) of a
            // resource, collection or organizational group; the membership is theirs.
            On("CreateResourceTarget", r =>
            {
                XElement cfg;
                try { cfg = XElement.Parse(r.S("configXml") ?? ""); }
                catch (System.Xml.XmlException e) { throw SoapFault.Bad("configXml is not well formed: " + e.Message); }
                var it = Store.Add((string)cfg.Attribute("name") ?? (string)cfg.Attribute("Name") ?? "Resource Target", Target, Store.RootFolder);
                it.Props["ConfigXml"] = cfg.ToString(SaveOptions.DisableFormatting);
                foreach (var g in GuidsIn(cfg)) if (!it.Inclusions.Contains(Known(g))) it.Inclusions.Add(g);
                return it.Guid;
            });
            Both("AssignResourceTargetsToPolicy", r =>
            {
                var p = Store.Item(r.G("policyItemGuid"));
                foreach (var t in GuidList(r.S("resourceTargetsGuids"), "resourceTargetsGuids"))
                    if (!p.Targets.Contains(Store.Item(t, Target).Guid)) p.Targets.Add(t);
                return null;
            });
            Both("GetResourceTargets", r => Guids(r, Store.Item(r.G("policyItemGuid")).Targets));
            Both("GetResourceTargetMembership", r => Guids(r, Store.Members(Store.Item(r.G("resourceTargetGuid"), Target).Guid).OrderBy(g => g)));
            Both("GetResourcesTargetedByPolicy", r =>
            {
                var p = Store.Item(r.G("policyItemGuid"));
                var all = new HashSet<Guid>();
                foreach (var t in p.Targets) all.UnionWith(Store.Members(t));
                return Guids(r, all.OrderBy(g => g));
            });
        }

        static string Name(Req r)
        {
            var n = r.S("name");
            if (string.IsNullOrEmpty(n)) throw SoapFault.Bad("name is empty");
            return n;
        }

        Item GroupOf(Req r) { return Store.Item(r.G("organizationalGroupGuid"), Group); }

        /// <summary>The view a group lies in.</summary>
        Guid ViewOf(Item group)
        {
            var x = group;
            while (x.Type == Group) x = Store.Item(x.Parent);
            return x.Guid;
        }

        static IEnumerable<Guid> GuidsIn(XElement cfg)
        {
            foreach (var s in cfg.DescendantsAndSelf().SelectMany(e => e.Attributes().Select(a => a.Value)
                .Concat(e.HasElements ? new string[0] : new[] { e.Value })))
            {
                Guid g;
                if (Guid.TryParse(s.Trim(), out g)) yield return g;
            }
        }
    }
}
