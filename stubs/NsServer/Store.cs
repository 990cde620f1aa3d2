// Stand-in of the Notification Server: the in-memory store, loaded from the seed data file (seed.xml).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace NsServer
{
    /// <summary>An NS item: folder, policy, task, report, collection, role, organizational view/group,
    /// resource target, hierarchy rule...</summary>
    public class Item
    {
        public Guid Guid;
        public string Name;
        public string Type = "Item";
        public Guid Parent;
        public string Description = "";
        public bool Enabled = true;
        public string Owner = "";
        public bool InheritPermissions = true;
        public string Schedule;
        public readonly List<string> Attributes = new List<string>();
        /// <summary>Things done to the item (schedule runs, policy runs, updates, replications...), in order.</summary>
        public readonly List<string> Runs = new List<string>();
        /// <summary>Collection: its SQL query (kept, never run); report: its query.</summary>
        public string Sql;
        /// <summary>Collection: included items/resources; exclusions; resources added directly.
        /// Organizational group: Resources are its direct members.</summary>
        public readonly List<Guid> Inclusions = new List<Guid>();
        public readonly List<Guid> Exclusions = new List<Guid>();
        public readonly List<Guid> Resources = new List<Guid>();
        /// <summary>Policy: the collections and resource targets it applies to.</summary>
        public readonly List<Guid> AppliedTo = new List<Guid>();
        public readonly List<Guid> Targets = new List<Guid>();
        /// <summary>Role: member names and privilege names.</summary>
        public readonly List<string> Members = new List<string>();
        public readonly List<string> Privileges = new List<string>();
        /// <summary>Hierarchy: the editable properties of the item and those enabled.</summary>
        public readonly List<string> EditableProperties = new List<string>();
        public readonly List<string> EnabledEditableProperties = new List<string>();
        /// <summary>Anything else a call stored on the item (by name): replication flags, rule settings, XML...</summary>
        public readonly Dictionary<string, string> Props = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>A field of a data class row: its name, its value's xsi:type (null: none) and the value text.</summary>
    public class Field
    {
        public string Name;
        public XName Type;
        public string Value;
    }

    public class DataClass
    {
        public Guid Guid;
        public string Name;
        public readonly List<List<Field>> Rows = new List<List<Field>>();
    }

    /// <summary>A resource of the resource model (computer, user, asset, ...).</summary>
    public class Resource
    {
        public Guid Guid;
        public string Name;
        public Guid TypeGuid;
        public string Description = "";
        public string Owner = "";
        public string Domain = "";
        public Guid ParentFolder;
        public string CreatedBy = "";
        public Guid OwnerNs;
        public DateTime Created = DateTime.UtcNow;
        public DateTime Modified = DateTime.UtcNow;
        /// <summary>Actions and schedules run on the resource (item model), in order.</summary>
        public readonly List<string> Runs = new List<string>();
        public readonly Dictionary<Guid, DataClass> DataClasses = new Dictionary<Guid, DataClass>();
        /// <summary>Anything else (keys, agent pushes...), by name.</summary>
        public readonly Dictionary<string, string> Props = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    public class Association
    {
        public Guid Type;
        public Guid Parent;
        public Guid Child;
    }

    public class TaskParam
    {
        public string Name;
        public string Type;
        public string Value;
    }

    /// <summary>A task published on the workflow server (WorkflowTasks.asmx).</summary>
    public class WorkflowTask
    {
        public string Guid;
        public string Name;
        public readonly List<TaskParam> Inputs = new List<TaskParam>();
        public readonly List<TaskParam> Outputs = new List<TaskParam>();
    }

    /// <summary>A run of an NS task (ExecuteTask) on resources.</summary>
    public class TaskRun
    {
        public Guid Instance;
        public Guid Task;
        public string Name;
        public string Parameters;
        public readonly List<Guid> Resources = new List<Guid>();
        public DateTime Started = DateTime.UtcNow;
    }

    public class Contact
    {
        public long Id;
        public string Name, NtId, Email;
    }

    public class Store
    {
        public readonly Dictionary<Guid, Item> Items = new Dictionary<Guid, Item>();
        public readonly Dictionary<Guid, Resource> Resources = new Dictionary<Guid, Resource>();
        public readonly List<Association> Associations = new List<Association>();
        public readonly List<WorkflowTask> WorkflowTasks = new List<WorkflowTask>();
        /// <summary>NS task items carry the outputs their runs report, by task guid.</summary>
        public readonly Dictionary<Guid, List<TaskParam>> TaskOutputs = new Dictionary<Guid, List<TaskParam>>();
        public readonly Dictionary<Guid, TaskRun> TaskRuns = new Dictionary<Guid, TaskRun>();
        /// <summary>Resource types and item types: name by guid and guid by name.</summary>
        public readonly Dictionary<Guid, string> ResourceTypes = new Dictionary<Guid, string>();
        public readonly Dictionary<string, Guid> ItemTypes = new Dictionary<string, Guid>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> SchedulableTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Well-known folders (seeded): the root, the organizational views, the roles.</summary>
        public Guid RootFolder, ViewsFolder, RolesFolder;
        // help desk and contacts
        public readonly List<Contact> Contacts = new List<Contact>();
        public readonly Dictionary<string, long> ServiceWorkers = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<long, List<string>> WorkItemRatings = new Dictionary<long, List<string>>();
        public string HelpDeskSecretKey = "";
        public bool HelpDeskConfigured;
        public long SessionWorker;
        public long Pings;
        // hierarchy
        public bool HierarchyMember;
        public bool HierarchyReplication;
        // resource model
        /// <summary>Display names of data classes by guid (a saved data class takes the name its guid has here).</summary>
        public readonly Dictionary<Guid, string> DataClassNames = new Dictionary<Guid, string>();
        public DateTime StructureChanged = new DateTime(2007, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>This server's NS guid (owner of created resources) and the user it records as creator.</summary>
        public Guid NsGuid;
        public string User = "";
        /// <summary>The computer resource that stands for the server itself (where server-side tasks run).</summary>
        public Guid ServerResource;
        /// <summary>"http://127.0.0.1:PORT", set when the server starts.</summary>
        public string BaseUrl = "";
        /// <summary>Agent pushes requested (computer name and options), in order.</summary>
        public readonly List<string> AgentPushes = new List<string>();

        public Item Item(Guid g)
        {
            Item i;
            if (!Items.TryGetValue(g, out i)) throw SoapFault.NotFound("Item", g);
            return i;
        }

        public Item Item(Guid g, string type)
        {
            var i = Item(g);
            if (!string.Equals(i.Type, type, StringComparison.OrdinalIgnoreCase)) throw SoapFault.Bad("Item " + g + " is a " + i.Type + ", not a " + type);
            return i;
        }

        public Resource Resource(Guid g)
        {
            Resource r;
            if (!Resources.TryGetValue(g, out r)) throw SoapFault.NotFound("Resource", g);
            return r;
        }

        public string ResourceTypeName(Resource r)
        {
            string n;
            return ResourceTypes.TryGetValue(r.TypeGuid, out n) ? n : "";
        }

        public IEnumerable<Item> Children(Guid folder)
        {
            return Items.Values.Where(i => i.Parent == folder && i.Guid != folder);
        }

        /// <summary>Creates an item in an existing folder (or parent item).</summary>
        public Item Add(string name, string type, Guid parent)
        {
            Item(parent);
            var it = new Item { Guid = Guid.NewGuid(), Name = name, Type = type, Parent = parent };
            Items[it.Guid] = it;
            return it;
        }

        /// <summary>Deletes an item with everything under it, and drops references to them.</summary>
        public void Delete(Guid g)
        {
            Item(g);
            var gone = new HashSet<Guid>();
            var todo = new Stack<Guid>();
            todo.Push(g);
            while (todo.Count > 0)
            {
                var x = todo.Pop();
                if (!gone.Add(x)) continue;
                foreach (var c in Children(x)) todo.Push(c.Guid);
            }
            foreach (var x in gone) Items.Remove(x);
            foreach (var it in Items.Values)
            {
                it.Inclusions.RemoveAll(gone.Contains);
                it.Exclusions.RemoveAll(gone.Contains);
                it.AppliedTo.RemoveAll(gone.Contains);
                it.Targets.RemoveAll(gone.Contains);
            }
        }

        public Guid TypeGuid(string typeName)
        {
            Guid g;
            if (ItemTypes.TryGetValue(typeName ?? "", out g)) return g;
            return NameGuid(typeName ?? "");
        }

        /// <summary>A stable guid computed from a name (the MD5 of its UTF-8 bytes), as the parts compute the
        /// guids of association names.</summary>
        public static Guid NameGuid(string name)
        {
            using (var md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name)));
        }

        /// <summary>Deletes a resource with its associations and memberships.</summary>
        public void DeleteResource(Guid g)
        {
            Resource(g);
            Resources.Remove(g);
            Associations.RemoveAll(a => a.Parent == g || a.Child == g);
            foreach (var it in Items.Values)
            {
                it.Inclusions.Remove(g);
                it.Exclusions.Remove(g);
                it.Resources.Remove(g);
            }
        }

        /// <summary>Members of a collection, organizational group, resource target (or a resource itself):
        /// resources included or added, less those excluded; included collections and groups count with their members.</summary>
        public HashSet<Guid> Members(Guid g) { return Members(g, new HashSet<Guid>()); }

        HashSet<Guid> Members(Guid g, HashSet<Guid> seen)
        {
            var result = new HashSet<Guid>();
            if (Resources.ContainsKey(g)) { result.Add(g); return result; }
            Item it;
            if (!seen.Add(g) || !Items.TryGetValue(g, out it)) return result;
            foreach (var x in it.Inclusions.Concat(it.Resources)) result.UnionWith(Members(x, seen));
            if (it.Type == "OrganizationalGroup")
                foreach (var c in Children(g).Where(c => c.Type == "OrganizationalGroup")) result.UnionWith(Members(c.Guid, seen));
            foreach (var x in it.Exclusions) result.ExceptWith(Members(x, new HashSet<Guid>(seen.Where(s => s != x))));
            return result;
        }

        public void Load(XDocument seed)
        {
            var root = seed.Root;
            foreach (var e in root.Elements("ResourceType"))
                ResourceTypes[(Guid)e.Attribute("Guid")] = (string)e.Attribute("Name");
            foreach (var e in root.Elements("ItemType"))
            {
                ItemTypes[(string)e.Attribute("Name")] = (Guid)e.Attribute("Guid");
                if ((bool?)e.Attribute("Schedulable") == true) SchedulableTypes.Add((string)e.Attribute("Name"));
            }
            var hd = root.Element("HelpDesk");
            if (hd != null)
            {
                HelpDeskSecretKey = (string)hd.Attribute("SecretKey") ?? "";
                foreach (var w in hd.Elements("ServiceWorker")) ServiceWorkers[(string)w.Attribute("Guid")] = (long)w.Attribute("Id");
                foreach (var w in hd.Elements("WorkItem")) WorkItemRatings[(long)w.Attribute("Number")] = new List<string>();
            }
            var rm = root.Element("ResourceModel");
            if (rm != null)
            {
                StructureChanged = ((DateTime?)rm.Attribute("StructureChanged") ?? StructureChanged).ToUniversalTime();
                NsGuid = (Guid?)rm.Attribute("NsGuid") ?? Guid.Empty;
                User = (string)rm.Attribute("User") ?? "";
            }
            foreach (var e in root.Elements("DataClassType"))
                DataClassNames[(Guid)e.Attribute("Guid")] = (string)e.Attribute("Name");
            var h = root.Element("Hierarchy");
            if (h != null) { HierarchyMember = (bool?)h.Attribute("Member") ?? false; HierarchyReplication = (bool?)h.Attribute("Replication") ?? false; }
            var itemNames = new HashSet<string> { "Item", "Folder", "Collection", "Role", "Task", "Policy", "Report", "OrganizationalView", "OrganizationalGroup", "ResourceTarget", "HierarchyNode" };
            foreach (var e in root.Descendants().Where(x => itemNames.Contains(x.Name.LocalName) && x.Attribute("Guid") != null && !x.Ancestors("Config").Any()))
            {
                var it = new Item
                {
                    Guid = (Guid)e.Attribute("Guid"),
                    Name = (string)e.Attribute("Name"),
                    Type = (string)e.Attribute("Type") ?? e.Name.LocalName,
                    Description = (string)e.Attribute("Description") ?? "",
                    Enabled = (bool?)e.Attribute("Enabled") ?? true,
                    Owner = (string)e.Attribute("Owner") ?? "",
                    Sql = (string)e.Element("Sql"),
                    Schedule = (string)e.Element("Schedule"),
                };
                var parent = e.Parent;
                it.Parent = (Guid?)e.Attribute("Parent") ?? (parent != null && parent.Attribute("Guid") != null ? (Guid)parent.Attribute("Guid") : Guid.Empty);
                var role = (string)e.Attribute("Role");
                if (role == "Root") RootFolder = it.Guid;
                if (role == "Views") ViewsFolder = it.Guid;
                if (role == "Roles") RolesFolder = it.Guid;
                foreach (var a in e.Elements("Attribute")) it.Attributes.Add((string)a.Attribute("Name"));
                foreach (var x in e.Elements("Include")) it.Inclusions.Add((Guid)x.Attribute("Guid"));
                foreach (var x in e.Elements("Exclude")) it.Exclusions.Add((Guid)x.Attribute("Guid"));
                foreach (var x in e.Elements("Member"))
                {
                    if (x.Attribute("Guid") != null) it.Resources.Add((Guid)x.Attribute("Guid"));
                    else it.Members.Add((string)x.Attribute("Name"));
                }
                foreach (var x in e.Elements("Privilege")) it.Privileges.Add((string)x.Attribute("Name"));
                foreach (var x in e.Elements("AppliedTo")) it.AppliedTo.Add((Guid)x.Attribute("Guid"));
                foreach (var x in e.Elements("Target")) it.Targets.Add((Guid)x.Attribute("Guid"));
                foreach (var x in e.Elements("EditableProperty"))
                {
                    it.EditableProperties.Add((string)x.Attribute("Name"));
                    if ((bool?)x.Attribute("Enabled") == true) it.EnabledEditableProperties.Add((string)x.Attribute("Name"));
                }
                foreach (var p in e.Elements("Prop")) it.Props[(string)p.Attribute("Name")] = (string)p.Attribute("Value");
                var cfg = e.Element("Config");
                if (cfg != null) it.Props["ConfigXml"] = cfg.Elements().First().ToString(SaveOptions.DisableFormatting);
                if (it.Type == "Task") TaskOutputs[it.Guid] = e.Elements("Output").Select(Param).ToList();
                Items[it.Guid] = it;
            }
            foreach (var e in root.Elements("Resource"))
            {
                var r = new Resource
                {
                    Guid = (Guid)e.Attribute("Guid"),
                    Name = (string)e.Attribute("Name"),
                    TypeGuid = (Guid)e.Attribute("Type"),
                    Description = (string)e.Attribute("Description") ?? "",
                    Owner = (string)e.Attribute("Owner") ?? "",
                    Domain = (string)e.Attribute("Domain") ?? "",
                    CreatedBy = User,
                    OwnerNs = NsGuid,
                };
                if ((bool?)e.Attribute("Server") == true) ServerResource = r.Guid;
                foreach (var d in e.Elements("DataClass"))
                {
                    var dg = (Guid)d.Attribute("Guid");
                    string dn;
                    var dc = new DataClass { Guid = dg, Name = (string)d.Attribute("Name") ?? (DataClassNames.TryGetValue(dg, out dn) ? dn : "") };
                    foreach (var row in d.Elements("Row"))
                        dc.Rows.Add(row.Elements("Field").Select(f => new Field
                        {
                            Name = (string)f.Attribute("Name"),
                            Type = XsdType((string)f.Attribute("Type") ?? "string"),
                            Value = (string)f.Attribute("Value"),
                        }).ToList());
                    r.DataClasses[dc.Guid] = dc;
                }
                foreach (var p in e.Elements("Prop")) r.Props[(string)p.Attribute("Name")] = (string)p.Attribute("Value");
                Resources[r.Guid] = r;
            }
            foreach (var e in root.Elements("Association"))
                Associations.Add(new Association { Type = (Guid?)e.Attribute("Type") ?? NameGuid((string)e.Attribute("Name")), Parent = (Guid)e.Attribute("Parent"), Child = (Guid)e.Attribute("Child") });
            foreach (var e in root.Elements("WorkflowTask"))
            {
                var t = new WorkflowTask { Guid = (string)e.Attribute("Guid"), Name = (string)e.Attribute("Name") };
                t.Inputs.AddRange(e.Elements("Input").Select(Param));
                t.Outputs.AddRange(e.Elements("Output").Select(Param));
                WorkflowTasks.Add(t);
            }
        }

        /// <summary>The xsi:type of a seeded field: xsd types by their name; guid in the namespace the XmlSerializer uses.</summary>
        static XName XsdType(string t)
        {
            if (t == "guid") return XName.Get("guid", "http://microsoft.com/wsdl/types/");
            return XName.Get(t, "http://www.w3.org/2001/XMLSchema");
        }

        static TaskParam Param(XElement e)
        {
            return new TaskParam { Name = (string)e.Attribute("Name"), Type = (string)e.Attribute("Type"), Value = (string)e.Attribute("Value") };
        }
    }
}
