// Stand-in of the Notification Server's /brareza/asdk.task/TaskManagementService.asmx (both proxy versions,
// TaskMgmtWS and TaskMgmtWS7): no machine runs a task. ExecuteTask records a run on the resources its
// parameters name, less those a parameter excludes, and completes it at once; each of those resources
// reports the outputs the task's seed entry lists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace NsServer.Services
{
    public class TaskManagementService : Service
    {
        public override string[] Paths { get { return new[] { "/brareza/asdk.task/TaskManagementService.asmx" }; } }

        static readonly TaskParam[] DefaultOutputs = {
            new TaskParam { Name = "ReturnValue", Type = "System.Int32", Value = "0" },
            new TaskParam { Name = "Success", Type = "System.Boolean", Value = "true" },
        };

        protected override void Register()
        {
            // The parameters document: <parameters><parameter><name>..</name><value>..</value></parameter>...</parameters>.
            // Every guid in a value (comma-separated) names a resource, or a collection / group / target whose
            // members the run takes, less the members a parameter that excludes (ExcludeCollections, ResourcesToExclude)
            // names; @AssignedResources must name known ones. A run left with none runs on the server.
            On("ExecuteTask", r =>
            {
                var task = Store.Item(Req.ParseGuid(r.S("taskGuid"), "taskGuid"), "Task");
                XElement doc;
                try { doc = XElement.Parse(string.IsNullOrEmpty(r.S("parametersXml")) ? "<parameters/>" : r.S("parametersXml")); }
                catch (XmlException e) { throw SoapFault.Bad("parametersXml is not well formed: " + e.Message); }
                var run = new TaskRun { Instance = Guid.NewGuid(), Task = task.Guid, Name = r.S("instanceName"), Parameters = doc.ToString(SaveOptions.DisableFormatting) };
                var excluded = new HashSet<Guid>();
                foreach (var p in doc.Elements("parameter"))
                {
                    var name = (string)p.Element("name") ?? "";
                    foreach (var s in ((string)p.Element("value") ?? "").Split(','))
                    {
                        Guid g;
                        if (!Guid.TryParse(s.Trim(), out g)) continue;
                        bool known = Store.Resources.ContainsKey(g) || Store.Items.ContainsKey(g);
                        if (!known && name == "@AssignedResources") throw SoapFault.NotFound("Resource or collection", g);
                        if (known && name.IndexOf("Exclude", StringComparison.OrdinalIgnoreCase) >= 0) excluded.UnionWith(Store.Members(g));
                        else if (known) foreach (var m in Store.Members(g).OrderBy(x => x)) if (!run.Resources.Contains(m)) run.Resources.Add(m);
                    }
                }
                run.Resources.RemoveAll(excluded.Contains);
                if (run.Resources.Count == 0 && Store.ServerResource != Guid.Empty) run.Resources.Add(Store.ServerResource);
                Store.TaskRuns[run.Instance] = run;
                task.Runs.Add("ExecuteTask " + run.Instance + " " + run.Started.ToString("o"));
                return run.Instance;
            });
            On("GetTaskStatus", r =>
            {
                Run(r);
                return new object[] { r.E("TaskStatusDetails", r.E("Status", "Completed")) };
            });
            On("GetTaskResourceStatus", r =>
            {
                var run = Run(r);
                var res = r.G("resourceGuid");
                if (!run.Resources.Contains(res)) return new object[] { r.E("OutputProperties") };
                List<TaskParam> outputs;
                if (!Store.TaskOutputs.TryGetValue(run.Task, out outputs) || outputs.Count == 0) outputs = DefaultOutputs.ToList();
                var resource = Store.Resources.ContainsKey(res) ? Store.Resources[res].Name : res.ToString();
                return new object[] { r.E("OutputProperties", outputs.Select(o => r.E("TaskPropertyDetails",
                    r.E("InternalName", o.Name),
                    r.E("Type", TypeName(o.Type)),
                    r.E("Value", Serialize(o.Type, (o.Value ?? "").Replace("{Resource}", resource).Replace("{Instance}", run.Name ?? ""))))).ToArray()) };
            });
        }

        TaskRun Run(Req r)
        {
            var g = r.G("taskInstanceGuid");
            TaskRun run;
            if (!Store.TaskRuns.TryGetValue(g, out run)) throw SoapFault.NotFound("Task instance", g);
            return run;
        }

        static Type TypeOf(string name)
        {
            var t = Type.GetType(name ?? "System.String");
            if (t == null) throw new SoapFault(false, "Seed output type does not resolve: " + name);
            return t;
        }

        /// <summary>"System.Int32, mscorlib": the type name (cut at the comma it is what Type.GetType resolves).</summary>
        static string TypeName(string name)
        {
            var t = TypeOf(name);
            return t.FullName + ", " + t.Assembly.GetName().Name;
        }

        /// <summary>The value (seed text; arrays comma-separated) of the type, XML-serialized as the parts read it.</summary>
        static string Serialize(string typeName, string text)
        {
            var t = TypeOf(typeName);
            object value;
            if (t.IsArray)
            {
                var items = text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => Convert(t.GetElementType(), s.Trim())).ToArray();
                var a = System.Array.CreateInstance(t.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++) a.SetValue(items[i], i);
                value = a;
            }
            else value = Convert(t, text);
            var sw = new StringWriter(CultureInfo.InvariantCulture);
            using (var w = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new XmlSerializer(t).Serialize(w, value);
            return sw.ToString();
        }

        static object Convert(Type t, string s)
        {
            if (t == typeof(string)) return s;
            if (t == typeof(Guid)) return Req.ParseGuid(s, "seed value");
            if (t == typeof(bool)) return XmlConvert.ToBoolean(s);
            if (t == typeof(DateTime)) return XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.RoundtripKind);
            if (t == typeof(object)) return s;
            return System.Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        }
    }
}
