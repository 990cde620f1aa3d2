// Test helpers: the NS stand-in started in-process on a free loopback port, the process data a step
// runs with, a settings round trip, and a server that gives one fixed SOAP reply.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;
using Xunit;

namespace Tests
{
    public class NsFixture : IDisposable
    {
        public NsServer.Server Server { get; } = new NsServer.Server();

        public NsFixture()
        {
            Server.Start(0);
        }

        /// <summary>Process data as the engine fills it for a step: server address, HTTPS flag, token.</summary>
        public ProcessData Data(bool token = true)
        {
            return Steps.Data(Server.Address, token);
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("NS")]
    public class NsCollection : ICollectionFixture<NsFixture> { }

    public static class Steps
    {
        public static ProcessData Data(string address, bool token = true)
        {
            ProcessData data = new ProcessData();
            data["[Global].NotificationServer"] = address;
            data["[Global].NSUsesHTTPS"] = false;
            if (token) data["[Global].NSAuthenticationToken"] = new ProxySecurityToken { UserName = "admin", Password = "admin" };
            return data;
        }

        /// <summary>Writes the step's settings and reads them back into a new step of the same class.</summary>
        public static T RoundTrip<T>(T step) where T : IStorable, new()
        {
            ObjectWriteStream write = new ObjectWriteStream();
            step.GetType().GetMethod("WriteToStream").Invoke(step, new object[] { write });
            T copy = new T();
            copy.GetType().GetMethod("ReadFromStream").Invoke(copy, new object[] { new ObjectReadStream(write.ToBytes()) });
            return copy;
        }
    }

    /// <summary>An HTTP server on a free loopback port that answers every request with one SOAP body.</summary>
    public sealed class FixedSoapReply : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public FixedSoapReply(string bodyXml)
        {
            Address = "127.0.0.1:" + NsServer.Server.FreePort();
            listener.Prefixes.Add("http://" + Address + "/");
            listener.Start();
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + bodyXml + "</soap:Body></soap:Envelope>";
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        new StreamReader(ctx.Request.InputStream).ReadToEnd();
                        byte[] bytes = Encoding.UTF8.GetBytes(envelope);
                        ctx.Response.ContentType = "text/xml; charset=utf-8";
                        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        ctx.Response.Close();
                    }
                    catch (Exception) { return; }
                }
            }) { IsBackground = true }.Start();
        }

        public string Address { get; }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
