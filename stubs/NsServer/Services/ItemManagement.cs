// Stand-in of the Notification Server's /brareza/asdk.ns/ItemManagementService.asmx (003 and 006 proxies):
// items and folders.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace NsServer.Services
{
    public class ItemManagementService : AsdkService
    {
        public override string[] Paths { get { return new[] { "/brareza/asdk.ns/ItemManagementService.asmx" }; } }

        protected override void Register()
        {
            Both("CreateFolder", r =>
            {
                var it = Store.Add(r.Need("folderName"), "Folder", r.G("parentFolderGuid"));
                return Details(r, it);
            });
            Both("GetItemByGuid", r => Details(r, r.G("itemGuid")));
            On("GetItemsByName", r =>
            {
                var name = r.S("itemName") ?? "";
                return DetailsArray(r, Store.Items.Values.Where(i => Eq(i.Name, name)).Select(i => i.Guid)
                    .Concat(Store.Resources.Values.Where(x => Eq(x.Name, name)).Select(x => x.Guid)));
            });
            Both("GetItemsInFolder", r =>
            {
                var folder = Store.Item(r.G("folderGuid"));
                return DetailsArray(r, Store.Children(folder.Guid).Select(i => i.Guid));
            });
            On("GetItemsByType", r =>
            {
                var type = r.S("typeName") ?? "";
                return DetailsArray(r, Store.Items.Values.Where(i => IsType(i.Type, Store.TypeGuid(i.Type), type)).Select(i => i.Guid)
                    .Concat(Store.Resources.Values.Where(x => IsType(Store.ResourceTypeName(x), x.TypeGuid, type)).Select(x => x.Guid)));
            });
            On("GetItemsByNameAndType", r =>
            {
                var name = r.S("name") ?? "";
                var type = r.S("type") ?? "";
                return Guids(r, Store.Items.Values.Where(i => Eq(i.Name, name) && IsType(i.Type, Store.TypeGuid(i.Type), type)).Select(i => i.Guid)
                    .Concat(Store.Resources.Values.Where(x => Eq(x.Name, name) && IsType(Store.ResourceTypeName(x), x.TypeGuid, type)).Select(x => x.Guid)));
            });
            Both("RenameItem", r => { Store.Item(r.G("itemGuid")).Name = r.Need("newName"); return null; });
            Both("MoveItem", r =>
            {
                var it = Store.Item(r.G("itemGuid"));
                var dest = Store.Item(r.G("destinationFolderGuid"));
                for (var p = dest.Guid; Store.Items.ContainsKey(p) && p != Guid.Empty; p = Store.Items[p].Parent)
                    if (p == it.Guid) throw SoapFault.Bad("Cannot move item " + it.Guid + " into itself");
                it.Parent = dest.Guid;
                return null;
            });
            Both("CloneItem", r =>
            {
                var src = Store.Item(r.G("itemGuid"));
                var name = r.Need("newItemName");
                var copy = Import(Export(src), Guid.NewGuid());
                copy.Name = name;
                return Details(r, copy);
            });
            Both("DeleteItem", r => { Store.Delete(r.G("itemGuid")); return null; });
            Both("EnablePolicyItem", r => { Store.Item(r.G("policyItemGuid")).Enabled = true; return null; });
            Both("DisablePolicyItem", r => { Store.Item(r.G("policyItemGuid")).Enabled = false; return null; });
            Both("SetItemsSchedule", r => { Store.Item(r.G("itemGuid")).Schedule = r.S("scheduleXml"); return null; });
            Both("ExecuteSchedulableItem", r =>
            {
                var it = Store.Item(r.G("itemGuid"));
                if (!Store.SchedulableTypes.Contains(it.Type)) throw SoapFault.Bad("Item " + it.Guid + " (" + it.Type + ") is not schedulable");
                // In this stub, executing a schedulable item only adds a Stamp entry to the item's
                // Runs list and runs nothing, whereas the server itself starts the item's task.
                it.Runs.Add(Stamp("ExecuteSchedulableItem"));
                return null;
            });
            // Likewise, this stub only records the automation policy task in the policy item's
            // Runs list and does not run it as the server would.
            Both("RunAutomationPolicyTask", r => { Store.Item(r.G("policyItemGuid")).Runs.Add(Stamp("RunAutomationPolicyTask")); return null; });
            Both("SetItemAttributes", r =>
            {
                var it = Store.Item(r.G("itemGuid"));
                var attribute = r.Need("attribute");
                if (r.B("AddRemove")) { if (!it.Attributes.Contains(attribute)) it.Attributes.Add(attribute); }
                else it.Attributes.Remove(attribute);
                return null;
            });
            Both("AssignPolicyToCollections", r =>
            {
                var it = Store.Item(r.G("policyItemGuid"));
                foreach (var c in GuidList(r.S("collectionItemGuids"), "collectionItemGuids"))
                    if (!it.AppliedTo.Contains(Store.Item(c).Guid)) it.AppliedTo.Add(c);
                return null;
            });
            Both("ExportItemXmlString", r => Export(Store.Item(r.G("itemGuid"))).ToString());
            Both("ExportItemXml", r =>
            {
                var xml = Export(Store.Item(r.G("itemGuid")));
                var file = r.S("outputFile");
                if (string.IsNullOrEmpty(file)) throw SoapFault.Bad("outputFile is empty");
                xml.Save(file);
                return null;
            });
            On("ImportItemXmlString", r => { Import(ParseXml(r.S("xml")), null); return null; });
            On("ImportItemXmlFile", r =>
            {
                var file = r.S("sourceFile");
                if (string.IsNullOrEmpty(file) || !File.Exists(file)) throw SoapFault.Bad("File not found: " + file);
                Import(ParseXml(File.ReadAllText(file)), null);
                return null;
            });
            On("ImportItemXmlFiles", r =>
            {
                var dir = r.S("sourceDirectory");
                if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir)) throw SoapFault.Bad("Directory not found: " + dir);
                foreach (var f in Directory.GetFiles(dir, "*.xml").OrderBy(f => f)) Import(ParseXml(File.ReadAllText(f)), null);
                return null;
            });
        }

        static bool Eq(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        static bool IsType(string name, Guid guid, string type)
        {
            Guid g;
            return Eq(name, type) || Eq("Brareza.NS." + name, type) || (Guid.TryParse(type, out g) && g == guid);
        }

        static XElement ParseXml(string s)
        {
            try { return XElement.Parse(s ?? ""); }
            catch (System.Xml.XmlException e) { throw SoapFault.Bad("Item XML is not well formed: " + e.Message); }
        }

        /// <summary>The item as XML (its own plain format: every field the store keeps).</summary>
        public static XElement Export(Item it)
        {
            return new XElement("item",
                new XAttribute("guid", it.Guid), new XAttribute("name", it.Name ?? ""), new XAttribute("type", it.Type),
                new XAttribute("parent", it.Parent), new XAttribute("description", it.Description ?? ""),
                new XAttribute("enabled", it.Enabled), new XAttribute("owner", it.Owner ?? ""),
                new XAttribute("inheritPermissions", it.InheritPermissions),
                it.Attributes.Select(a => new XElement("attribute", new XAttribute("name", a))),
                it.Schedule == null ? null : new XElement("schedule", it.Schedule),
                it.Sql == null ? null : new XElement("sql", it.Sql),
                it.Inclusions.Select(g => new XElement("include", new XAttribute("guid", g))),
                it.Exclusions.Select(g => new XElement("exclude", new XAttribute("guid", g))),
                it.Resources.Select(g => new XElement("resource", new XAttribute("guid", g))),
                it.AppliedTo.Select(g => new XElement("appliedTo", new XAttribute("guid", g))),
                it.Targets.Select(g => new XElement("target", new XAttribute("guid", g))),
                it.Members.Select(m => new XElement("member", new XAttribute("name", m))),
                it.Privileges.Select(m => new XElement("privilege", new XAttribute("name", m))),
                it.EditableProperties.Select(m => new XElement("editableProperty", new XAttribute("name", m), new XAttribute("enabled", it.EnabledEditableProperties.Contains(m)))),
                it.Props.Select(p => new XElement("prop", new XAttribute("name", p.Key), new XAttribute("value", p.Value ?? ""))));
        }

        /// <summary>Creates (or replaces) the item the XML describes; newGuid gives the copy a guid of its own.</summary>
        Item Import(XElement x, Guid? newGuid)
        {
            if (x.Name.LocalName != "item") throw SoapFault.Bad("Item XML has no <item> root");
            Guid g, parent;
            if (!Guid.TryParse((string)x.Attribute("guid") ?? "", out g) || !Guid.TryParse((string)x.Attribute("parent") ?? "", out parent))
                throw SoapFault.Bad("Item XML lacks a guid or parent");
            Store.Item(parent);
            var it = new Item
            {
                Guid = newGuid ?? g, Name = (string)x.Attribute("name"), Type = (string)x.Attribute("type") ?? "Item", Parent = parent,
                Description = (string)x.Attribute("description") ?? "", Enabled = (bool?)x.Attribute("enabled") ?? true,
                Owner = (string)x.Attribute("owner") ?? "", InheritPermissions = (bool?)x.Attribute("inheritPermissions") ?? true,
                Schedule = (string)x.Element("schedule"), Sql = (string)x.Element("sql"),
            };
            it.Attributes.AddRange(x.Elements("attribute").Select(e => (string)e.Attribute("name")));
            it.Inclusions.AddRange(x.Elements("include").Select(e => (Guid)e.Attribute("guid")));
            it.Exclusions.AddRange(x.Elements("exclude").Select(e => (Guid)e.Attribute("guid")));
            it.Resources.AddRange(x.Elements("resource").Select(e => (Guid)e.Attribute("guid")));
            it.AppliedTo.AddRange(x.Elements("appliedTo").Select(e => (Guid)e.Attribute("guid")));
            it.Targets.AddRange(x.Elements("target").Select(e => (Guid)e.Attribute("guid")));
            it.Members.AddRange(x.Elements("member").Select(e => (string)e.Attribute("name")));
            it.Privileges.AddRange(x.Elements("privilege").Select(e => (string)e.Attribute("name")));
            foreach (var e in x.Elements("editableProperty"))
            {
                it.EditableProperties.Add((string)e.Attribute("name"));
                if ((bool?)e.Attribute("enabled") == true) it.EnabledEditableProperties.Add((string)e.Attribute("name"));
            }
            foreach (var e in x.Elements("prop")) it.Props[(string)e.Attribute("name")] = (string)e.Attribute("value");
            Store.Items[it.Guid] = it;
            return it;
        }
    }
}
