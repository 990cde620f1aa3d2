// Stand-in of the Notification Server: the in-memory store, loaded from the seed data file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NsServer
{
    /// <summary>An NS item: folder, policy, task, report, collection, role, hierarchy rule, ...</summary>
    public class Item
    {
        public Guid Guid;
        public string Name;
        public string Type = "Item";
        public Guid Parent;
        public string Description = "";
        public bool Enabled = true;
        public bool ReadOnly;
        public string Owner = "";
        public bool InheritPermissions = true;
        public DateTime Created = DateTime.UtcNow;
        public DateTime Modified = DateTime.UtcNow;
        public string Schedule;
        public readonly Dictionary<string, string> Attributes = new Dictionary<string, string>();
        /// <summary>Things done to the item (runs of a schedule, actions...), in order.</summary>
        public readonly List<string> Runs = new List<string>();
        // collection
        public string Sql;
        public readonly List<Guid> Inclusions = new List<Guid>();
        public readonly List<Guid> Exclusions = new List<Guid>();
        // role
        public readonly List<string> Members = new List<string>();
        public readonly List<string> Privileges = new List<string>();
        /// <summary>Anything else a call stored on the item (by name).</summary>
        public readonly Dictionary<string, string> Props = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    public class DataClass
    {
        public Guid Guid;
        public string Name;
        public readonly List<Dictionary<string, string>> Rows = new List<Dictionary<string, string>>();
    }

    /// <summary>A resource of the resource model (computer, user, asset, ...).</summary>
    public class Resource
    {
        public Guid Guid;
        public string Name;
        public Guid TypeGuid;
        public string TypeName;
        public string Description = "";
        public string Owner = "";
        public string Domain = "";
        public DateTime Created = DateTime.UtcNow;
        public DateTime Modified = DateTime.UtcNow;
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
        public DateTime Ended = DateTime.UtcNow;
    }

    public class Store
    {
        public readonly Dictionary<Guid, Item> Items = new Dictionary<Guid, Item>();
        public readonly Dictionary<Guid, Resource> Resources = new Dictionary<Guid, Resource>();
        public readonly List<Association> Associations = new List<Association>();
        public readonly List<WorkflowTask> WorkflowTasks = new List<WorkflowTask>();
        /// <summary>NS task definitions (items of type Task) carry their outputs here, by task guid.</summary>
        public readonly Dictionary<Guid, List<TaskParam>> TaskOutputs = new Dictionary<Guid, List<TaskParam>>();
        public readonly Dictionary<Guid, TaskRun> TaskRuns = new Dictionary<Guid, TaskRun>();
        /// <summary>Resource type names by guid (seeded).</summary>
        public readonly Dictionary<Guid, string> ResourceTypes = new Dictionary<Guid, string>();
        public Guid RootFolder;

        public Item Item(Guid g)
        {
            Item i;
            if (!Items.TryGetValue(g, out i)) throw SoapFault.NotFound("Item", g);
            return i;
        }

        public Resource Resource(Guid g)
        {
            Resource r;
            if (!Resources.TryGetValue(g, out r)) throw SoapFault.NotFound("Resource", g);
            return r;
        }

        public IEnumerable<Item> Children(Guid folder)
        {
            return Items.Values.Where(i => i.Parent == folder && i.Guid != folder);
        }

        public void Load(XDocument seed)
        {
            var root = seed.Root;
            foreach (var e in root.Elements("ResourceType"))
                ResourceTypes[(Guid)e.Attribute("Guid")] = (string)e.Attribute("Name");
            foreach (var e in root.Descendants().Where(x => x.Name == "Item" || x.Name == "Folder" || x.Name == "Collection" || x.Name == "Role" || x.Name == "Task"))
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
                if (parent == root && e.Name == "Folder" && RootFolder == Guid.Empty) RootFolder = it.Guid;
                foreach (var a in e.Elements("Attribute")) it.Attributes[(string)a.Attribute("Name")] = (string)a.Attribute("Value");
                foreach (var x in e.Elements("Include")) it.Inclusions.Add((Guid)x.Attribute("Guid"));
                foreach (var x in e.Elements("Exclude")) it.Exclusions.Add((Guid)x.Attribute("Guid"));
                foreach (var x in e.Elements("Member")) it.Members.Add((string)x.Attribute("Name"));
                foreach (var x in e.Elements("Privilege")) it.Privileges.Add((string)x.Attribute("Name"));
                if (e.Name == "Task")
                    TaskOutputs[it.Guid] = e.Elements("Output").Select(Param).ToList();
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
                };
                string tn;
                r.TypeName = ResourceTypes.TryGetValue(r.TypeGuid, out tn) ? tn : "";
                foreach (var d in e.Elements("DataClass"))
                {
                    var dc = new DataClass { Guid = (Guid)d.Attribute("Guid"), Name = (string)d.Attribute("Name") };
                    foreach (var row in d.Elements("Row"))
                        dc.Rows.Add(row.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value));
                    r.DataClasses[dc.Guid] = dc;
                }
                foreach (var p in e.Elements("Prop")) r.Props[(string)p.Attribute("Name")] = (string)p.Attribute("Value");
                Resources[r.Guid] = r;
            }
            foreach (var e in root.Elements("Association"))
                Associations.Add(new Association { Type = (Guid)e.Attribute("Type"), Parent = (Guid)e.Attribute("Parent"), Child = (Guid)e.Attribute("Child") });
            foreach (var e in root.Elements("WorkflowTask"))
            {
                var t = new WorkflowTask { Guid = (string)e.Attribute("Guid"), Name = (string)e.Attribute("Name") };
                t.Inputs.AddRange(e.Elements("Input").Select(Param));
                t.Outputs.AddRange(e.Elements("Output").Select(Param));
                WorkflowTasks.Add(t);
            }
        }

        static TaskParam Param(XElement e)
        {
            return new TaskParam { Name = (string)e.Attribute("Name"), Type = (string)e.Attribute("Type"), Value = (string)e.Attribute("Value") };
        }
    }
}
