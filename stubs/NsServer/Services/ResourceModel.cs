// Stand-in of the Notification Server's resource model: /brareza/service/resourcemodel.asmx (005's
// ResourceModelService) and /brareza/nswebservice/resourcemodel.asmx (008's ResourceModelService7), one store:
// resources with their data classes, and associations between them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NsServer.Services
{
    public class ResourceModelService : Service
    {
        public override string[] Paths { get { return new[] { "/brareza/service/resourcemodel.asmx", "/brareza/nswebservice/resourcemodel.asmx" }; } }

        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";

        protected override void Register()
        {
            On("GetLastStuctureChangeTimestamp", r => Store.StructureChanged);
            On("GetResource", r =>
            {
                var res = Store.Resource(r.G("resourceGuid"));
                var wanted = new HashSet<Guid>(r.GArr("dataClassGuids"));
                return Data(r, res, wanted);
            });
            On("GetResourcesOfType", r =>
            {
                var type = r.G("resourceTypeGuid");
                return Store.Resources.Values.Where(x => x.TypeGuid == type).OrderBy(x => x.Name).ThenBy(x => x.Guid)
                    .Select(x => (object)r.E("ResourceDataInfo", Info(r, x))).ToArray();
            });
            // The children associated to a parent ...
            On("GetAssociatedParentResources", r =>
            {
                var parent = Store.Resource(r.G("parentGuid")).Guid;
                var assoc = r.G("associationGuid");
                return Array(r, Store.Associations.Where(a => a.Type == assoc && a.Parent == parent).Select(a => a.Child));
            });
            // ... and the parents a child is associated to.
            On("GetAssociatedChildResources", r =>
            {
                var child = Store.Resource(r.G("childGuid")).Guid;
                var assoc = r.G("associationGuid");
                return Array(r, Store.Associations.Where(a => a.Type == assoc && a.Child == child).Select(a => a.Parent));
            });
            On("CreateNewResource", r =>
            {
                var type = r.G("resourceTypeGuid");
                var info = r.El("resourceInfo");
                if (info == null || Req.IsNil(info)) throw SoapFault.Bad("resourceInfo is missing");
                var res = new Resource
                {
                    Guid = Guid.NewGuid(),
                    TypeGuid = type,
                    Name = Text(info, "Name") ?? "",
                    Description = Text(info, "Description") ?? "",
                    ParentFolder = GuidOf(info, "ParentFolderGUID"),
                    CreatedBy = Store.User,
                    OwnerNs = Store.NsGuid,
                };
                Store.Resources[res.Guid] = res;
                return Data(r, res, new HashSet<Guid>());
            });
            On("SaveResource", r =>
            {
                var data = r.El("resourceData");
                if (data == null || Req.IsNil(data)) throw SoapFault.Bad("resourceData is missing");
                var res = Store.Resource(GuidOf(data, "ResourceGUID"));
                if (Child(data, "Name") != null) res.Name = Text(data, "Name") ?? "";
                if (Child(data, "Description") != null) res.Description = Text(data, "Description") ?? "";
                foreach (var dcd in Items(Child(data, "ClassData")))
                {
                    var g = GuidOf(dcd, "DataClassGUID");
                    DataClass old;
                    string name;
                    res.DataClasses.TryGetValue(g, out old);
                    if (!Store.DataClassNames.TryGetValue(g, out name)) name = old != null ? old.Name : Text(dcd, "DataClassName") ?? "";
                    var dc = new DataClass { Guid = g, Name = name };
                    foreach (var row in Items(Child(dcd, "DataRows")))
                        dc.Rows.Add(Items(Child(row, "DataElements")).Select(ReadField).ToList());
                    res.DataClasses[g] = dc;
                }
                res.Modified = DateTime.UtcNow;
                return null;
            });
            On("DeleteResource", r => { Store.DeleteResource(r.G("resourceGuid")); return null; });
            On("RemoveDataClassFromResource", r =>
            {
                Store.Resource(r.G("resourceGuid")).DataClasses.Remove(r.G("dataClassGuid"));
                return null;
            });
            On("FormAssociation", r =>
            {
                var assoc = r.G("associationGuid");
                var parent = Store.Resource(r.G("parentGuid")).Guid;
                foreach (var c in r.GArr("childGuids").Select(g => Store.Resource(g).Guid).ToList())
                    if (!Store.Associations.Any(a => a.Type == assoc && a.Parent == parent && a.Child == c))
                        Store.Associations.Add(new Association { Type = assoc, Parent = parent, Child = c });
                return null;
            });
            On("BreakAssociation", r =>
            {
                var assoc = r.G("associationGuid");
                var parent = Store.Resource(r.G("parentGuid")).Guid;
                var children = new HashSet<Guid>(r.GArr("childGuids"));
                Store.Associations.RemoveAll(a => a.Type == assoc && a.Parent == parent && children.Contains(a.Child));
                return null;
            });
        }

        object[] Array(Req r, IEnumerable<Guid> guids)
        {
            return guids.Distinct().Where(Store.Resources.ContainsKey)
                .Select(g => (object)r.E("ResourceData", Data(r, Store.Resources[g], null))).ToArray();
        }

        static object[] Info(Req r, Resource x)
        {
            return new object[] {
                r.E("ResourceGUID", x.Guid),
                r.E("ResourceTypeGUID", x.TypeGuid),
                r.E("ParentFolderGUID", x.ParentFolder),
                r.E("Name", x.Name),
                r.E("Description", x.Description),
            };
        }

        /// <summary>The ResourceData content of a resource with the data classes asked for (null: all).</summary>
        static object[] Data(Req r, Resource x, HashSet<Guid> dataClasses)
        {
            var classes = x.DataClasses.Values.Where(d => dataClasses == null || dataClasses.Contains(d.Guid));
            return Info(r, x).Concat(new object[] {
                r.E("CreateDate", x.Created),
                r.E("CreatedBy", x.CreatedBy),
                r.E("OwnerNSGUID", x.OwnerNs),
                r.E("ClassData", classes.Select(d => r.E("DataClassData",
                    r.E("DataClassName", d.Name),
                    r.E("DataClassGUID", d.Guid),
                    r.E("DataRows", d.Rows.Select(row => r.E("DataClassRowData",
                        r.E("DataElements", row.Select(f => r.E("DataClassFieldData",
                            r.E("FieldName", f.Name), Value(r, f))).ToArray()))).ToArray()))).ToArray()),
            }).ToArray();
        }

        /// <summary>A field value as an object-typed element: with the xsi:type it was saved with; the older model
        /// (005's path) has no decimal type and gives a double as text, as its classes read it.</summary>
        static XElement Value(Req r, Field f)
        {
            if (f.Value == null) return null;
            var e = r.E("Value", f.Value);
            var type = f.Type == Xsd + "double" && r.Path == "/brareza/service/resourcemodel.asmx" ? Xsd + "string" : f.Type;
            if (type != null)
            {
                e.Add(new XAttribute(XNamespace.Xmlns + "vt", type.NamespaceName));
                e.Add(new XAttribute(Xsi + "type", "vt:" + type.LocalName));
            }
            return e;
        }

        static Field ReadField(XElement e)
        {
            var f = new Field { Name = Text(e, "FieldName") };
            var v = Child(e, "Value");
            if (v != null && !Req.IsNil(v))
            {
                f.Value = v.Value;
                var t = (string)v.Attribute(Xsi + "type");
                if (t != null)
                {
                    var i = t.IndexOf(':');
                    var ns = i < 0 ? v.GetDefaultNamespace() : v.GetNamespaceOfPrefix(t.Substring(0, i));
                    f.Type = (ns ?? XNamespace.None) + t.Substring(i + 1);
                }
            }
            return f;
        }

        static XElement Child(XElement e, string name)
        {
            return e == null ? null : e.Elements().FirstOrDefault(x => x.Name.LocalName == name);
        }

        static IEnumerable<XElement> Items(XElement list)
        {
            return list == null || Req.IsNil(list) ? Enumerable.Empty<XElement>() : list.Elements().Where(x => !Req.IsNil(x));
        }

        static string Text(XElement e, string name)
        {
            var c = Child(e, name);
            return c == null || Req.IsNil(c) ? null : c.Value;
        }

        static Guid GuidOf(XElement e, string name)
        {
            var t = Text(e, name);
            return t == null ? Guid.Empty : Req.ParseGuid(t, name);
        }
    }
}
