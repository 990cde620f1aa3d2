// Stand-in of the Notification Server's asdk services: what they share (ItemDetails replies, guid lists,
// the Guid overloads that go on the wire as <Op>X).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NsServer.Services
{
    public abstract class AsdkService : Service
    {
        /// <summary>Registers a handler for the string overload (Op) and the Guid overload (OpX): same parameter names.</summary>
        protected void Both(string op, Handler h) { On(op, h); On(op + "X", h); }

        /// <summary>The parts of a comma (or semicolon) separated list, trimmed, empty ones dropped.</summary>
        public static string[] List(string s)
        {
            if (s == null) return new string[0];
            return s.Split(new[] { ',', ';', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0).ToArray();
        }

        public static Guid[] GuidList(string s, string what)
        {
            return List(s).Select(x => Req.ParseGuid(x, what)).ToArray();
        }

        /// <summary>A guid that names a known item or resource (fault otherwise).</summary>
        protected Guid Known(Guid g)
        {
            if (!Store.Items.ContainsKey(g) && !Store.Resources.ContainsKey(g)) throw SoapFault.NotFound("Item or resource", g);
            return g;
        }

        /// <summary>The ItemDetails element content of an item or resource (both ItemDetails shapes: 003 and 006).</summary>
        protected object[] Details(Req r, Guid g)
        {
            Item it;
            if (Store.Items.TryGetValue(g, out it)) return Details(r, it);
            if (!Store.Resources.ContainsKey(g)) throw SoapFault.NotFound("Item", g);
            return Details(r, Store.Resources[g]);
        }

        protected object[] Details(Req r, Item it)
        {
            Item parent;
            Store.Items.TryGetValue(it.Parent, out parent);
            string shared;
            Guid sharedGuid;
            it.Props.TryGetValue("SharedScheduleGuid", out shared);
            Guid.TryParse(shared ?? "", out sharedGuid);
            return new object[] {
                r.E("Name", it.Name),
                r.E("Guid", it.Guid),
                r.E("TypeName", it.Type),
                r.E("LongTypeName", "Brareza.NS." + it.Type),
                r.E("TypeGuid", Store.TypeGuid(it.Type)),
                r.E("ParentFolderName", parent != null ? parent.Name : ""),
                r.E("ParentFolderGuid", it.Parent),
                r.E("Attributes", it.Attributes.Count == 0 ? "None" : string.Join(", ", it.Attributes)),
                r.E("Enabled", it.Enabled),
                r.E("AppliedToCollections", string.Join(",", it.AppliedTo)),
                r.E("AppliedToResourceTargets", string.Join(",", it.Targets)),
                r.E("IsSchedulableItem", Store.SchedulableTypes.Contains(it.Type)),
                r.E("ScheduleEnabled", !string.IsNullOrEmpty(it.Schedule)),
                it.Schedule == null ? null : r.E("ScheduleXml", it.Schedule),
                r.E("SharedScheduleGuid", sharedGuid),
            };
        }

        protected object[] Details(Req r, Resource res)
        {
            var type = Store.ResourceTypeName(res);
            return new object[] {
                r.E("Name", res.Name),
                r.E("Guid", res.Guid),
                r.E("TypeName", type),
                r.E("LongTypeName", "Brareza.NS.Resource." + type),
                r.E("TypeGuid", res.TypeGuid),
                r.E("ParentFolderName", ""),
                r.E("ParentFolderGuid", Guid.Empty),
                r.E("Attributes", "None"),
                r.E("Enabled", true),
                r.E("AppliedToCollections", ""),
                r.E("AppliedToResourceTargets", ""),
                r.E("IsSchedulableItem", false),
                r.E("ScheduleEnabled", false),
                r.E("SharedScheduleGuid", Guid.Empty),
            };
        }

        /// <summary>An array of ItemDetails (the items of an array result).</summary>
        protected object[] DetailsArray(Req r, IEnumerable<Guid> guids)
        {
            return guids.Select(g => (object)r.E("ItemDetails", Details(r, g))).ToArray();
        }

        /// <summary>An array of guids (items named "guid", as the XmlSerializer writes a Guid[]).</summary>
        protected static object[] Guids(Req r, IEnumerable<Guid> guids)
        {
            return guids.Select(g => (object)r.E("guid", g)).ToArray();
        }

        protected static object[] Strings(Req r, IEnumerable<string> s)
        {
            return s.Select(x => (object)r.E("string", x)).ToArray();
        }

        protected static string Stamp(string what)
        {
            return what + " " + DateTime.UtcNow.ToString("o");
        }
    }
}
