// Stand-in of the Notification Server: SOAP 1.1 document/literal plumbing (request reader, fault, service base).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace NsServer
{
    /// <summary>A SOAP fault: HTTP 500 with faultcode soap:Client or soap:Server.</summary>
    public class SoapFault : Exception
    {
        public bool Client { get; private set; }
        public SoapFault(bool client, string message) : base(message) { Client = client; }
        public static SoapFault NotFound(string what, object id) { return new SoapFault(true, what + " not found: " + id); }
        public static SoapFault Bad(string message) { return new SoapFault(true, message); }
    }

    /// <summary>The operation element of a request, with readers of its parameters (by local name).</summary>
    public class Req
    {
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        public readonly XElement Op;
        public readonly XNamespace Ns;
        public readonly Store Store;
        public readonly string Path;

        public Req(XElement op, Store store, string path) { Op = op; Ns = op.Name.Namespace; Store = store; Path = path; }

        public string Name { get { return Op.Name.LocalName; } }

        public XElement El(string name)
        {
            return Op.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        public bool Has(string name) { var e = El(name); return e != null && !IsNil(e); }

        public static bool IsNil(XElement e) { return (string)e.Attribute(Xsi + "nil") == "true"; }

        /// <summary>A string parameter; null when absent or nil.</summary>
        public string S(string name)
        {
            var e = El(name);
            return e == null || IsNil(e) ? null : e.Value;
        }

        /// <summary>A string parameter that must not be empty (a name to give): fault when it is missing or empty.</summary>
        public string Need(string name)
        {
            var s = S(name);
            if (string.IsNullOrEmpty(s)) throw SoapFault.Bad("Parameter " + name + " of " + Name + " is empty");
            return s;
        }

        public Guid G(string name)
        {
            return ParseGuid(S(name), "Parameter " + name + " of " + Name);
        }

        public static Guid ParseGuid(string s, string what)
        {
            Guid g;
            if (s == null || !Guid.TryParse(s.Trim(), out g)) throw SoapFault.Bad(what + " is not a guid: " + s);
            return g;
        }

        /// <summary>A guid parameter given as a guid or as a string that holds one.</summary>
        public Guid? GOpt(string name)
        {
            var s = S(name);
            Guid g;
            return s != null && Guid.TryParse(s.Trim(), out g) ? g : (Guid?)null;
        }

        public bool B(string name) { var s = S(name); return s != null && XmlConvert.ToBoolean(s.Trim()); }
        public int I(string name) { var s = S(name); return s == null ? 0 : XmlConvert.ToInt32(s.Trim()); }

        /// <summary>The item texts of an array parameter (its child elements).</summary>
        public string[] Arr(string name)
        {
            var e = El(name);
            if (e == null || IsNil(e)) return new string[0];
            return e.Elements().Where(x => !IsNil(x)).Select(x => x.Value).ToArray();
        }

        public Guid[] GArr(string name)
        {
            return Arr(name).Select(s => ParseGuid(s, name + " item")).ToArray();
        }

        /// <summary>An element in the request's namespace (the replies use the namespace the request used).</summary>
        public XElement E(string name, params object[] content)
        {
            return new XElement(Ns + name, content.Select(Val).ToArray());
        }

        /// <summary>Converts values into XML text the XmlSerializer reads.</summary>
        public static object Val(object v)
        {
            if (v == null) return null;
            if (v is bool) return (bool)v ? "true" : "false";
            if (v is DateTime) return XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.RoundtripKind);
            if (v is Guid) return v.ToString();
            if (v is int) return XmlConvert.ToString((int)v);
            if (v is long) return XmlConvert.ToString((long)v);
            if (v is double) return XmlConvert.ToString((double)v);
            return v;
        }
    }

    public delegate object Handler(Req r);

    /// <summary>One web service: a path and its operations (by operation element name).</summary>
    public abstract class Service
    {
        public readonly Dictionary<string, Handler> Ops = new Dictionary<string, Handler>(StringComparer.OrdinalIgnoreCase);
        public abstract string[] Paths { get; }
        protected Store Store;
        public void Attach(Store store) { Store = store; Register(); }
        protected abstract void Register();
        protected void On(string op, Handler h) { Ops[op] = h; }
    }
}
