// Stand-in of the host framework (Alvovio.Workflow.Core) for the project's parts: the base of the steps
// that call the Notification Server, the URL helper and the NS version attribute.
namespace Alvovio.Workflow.Core
{
    using System;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework;

    /// <summary>A step that calls the Notification Server: its address, HTTPS flag and security token
    /// fall back to the process variables [Global].NotificationServer, [Global].NSUsesHTTPS and
    /// [Global].NSAuthenticationToken.</summary>
    [Serializable]
    public abstract class BaseBrarezaSinglePathWSComponent : AbstractSinglePathProcessComponent
    {
        private VariableOrValueDataType notificationServerName;
        private VariableOrValueDataType useHttps;

        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                if (notificationServerName == null) notificationServerName = new VariableOrValueDataType(typeof(string));
                if (!notificationServerName.IsFilledIn()) notificationServerName.Variables.Add("[Global].NotificationServer");
                return notificationServerName;
            }
            set { notificationServerName = value; }
        }

        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                if (useHttps == null) useHttps = new VariableOrValueDataType(typeof(bool));
                if (!useHttps.IsFilledIn()) useHttps.Variables.Add("[Global].NSUsesHTTPS");
                return useHttps;
            }
            set { useHttps = value; }
        }

        public bool OverrideDefaultNS { get; set; }

        public ProxySecurityToken GetSecurityToken(IData data)
        {
            return data["[Global].NSAuthenticationToken"] as ProxySecurityToken;
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("NotificationServerName", NotificationServerName);
            stream.AddValue("UseHTTPS", UseHTTPS);
            stream.AddValue("OverrideDefaultNS", OverrideDefaultNS);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            NotificationServerName = (VariableOrValueDataType)stream.GetValue("NotificationServerName", typeof(VariableOrValueDataType));
            UseHTTPS = (VariableOrValueDataType)stream.GetValue("UseHTTPS", typeof(VariableOrValueDataType));
            OverrideDefaultNS = stream.GetBoolean("OverrideDefaultNS");
        }
    }

    public static class BrarezaUtil
    {
        public static string GetWebServiceURL(string path, string server, bool useHttps)
        {
            return (useHttps ? "https://" : "http://") + server + path;
        }
    }

    /// <summary>Hides a step in the designer when the NS version is not registered.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class HideIfNSVersionNotRegisteredAttribute : Attribute
    {
        public HideIfNSVersionNotRegisteredAttribute() { }
        public HideIfNSVersionNotRegisteredAttribute(Version version) { Version = version; }
        public Version Version { get; }
    }

    public enum Version
    {
        None,
    }
}
