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

    /// <summary>NS versions: every name the parts use, each its own value.</summary>
    public enum Version
    {
        AD7 = 0,
        ASDK7 = 1,
        All = 2,
        Alvovio_Management_Platform_7_0 = 3,
        AutomationFolders = 4,
        BRIREREN = 5,
        BRIREREN75 = 6,
        BSL_7_0 = 7,
        Brareza_NS_6_0 = 8,
        Brareza_NS_6_5 = 9,
        Brareza__Client_Management_Suite_6__2_1 = 10,
        BrireRen7 = 11,
        ComponentsAvailableInNS7 = 12,
        Current = 13,
        Domain70 = 14,
        Eight0 = 15,
        Five = 16,
        HasHierarchyManagementService = 17,
        ITMS_7_0 = 18,
        Iceland = 19,
        In75SP2 = 20,
        Jalmedor = 21,
        Jalmedor03 = 22,
        Jalmedor05 = 23,
        Jalmedor_0_GA = 24,
        Latest = 25,
        NS5_6 = 26,
        NS60 = 27,
        NS691 = 28,
        NS7 = 29,
        NS70 = 30,
        NS71 = 31,
        NS7_1 = 32,
        NS80 = 33,
        NS8_0 = 34,
        NS_7 = 35,
        NS_710 = 36,
        NS_7_0 = 37,
        NS_7_0_SP1 = 38,
        NS_7_1 = 39,
        NS_SMP_70 = 40,
        NS_V7_0 = 41,
        NS_Version7 = 42,
        NS_Version70 = 43,
        NS_v7_Rtm_Version = 44,
        NSv75 = 45,
        NotificationServer = 46,
        ONESEVENTHSP = 47,
        OnePointOne = 48,
        PreSP3 = 49,
        Previous = 50,
        R7 = 51,
        Release7_0 = 52,
        SEVEN = 53,
        SMA7_1_3 = 54,
        SMP = 55,
        SMP6_1x = 56,
        SMP6_5to6_7 = 57,
        SMP7 = 58,
        SMP70 = 59,
        SMP71 = 60,
        SMP7SP1 = 61,
        SMP7_0 = 62,
        SMP7_00 = 63,
        SMP7_GA = 64,
        SMP_7 = 65,
        SMP_70 = 66,
        SMP_71SP2 = 67,
        SMP_780 = 68,
        SMP_7_0 = 69,
        SMP_7_0_730 = 70,
        SMP_7_0x = 71,
        SMP_7_1 = 72,
        SMP_7_2 = 73,
        SMP_7_5_2015_R2 = 74,
        SMP_7_AND_HIGHER = 75,
        SMP_Core = 76,
        SMP_VERSION_7_NONE = 77,
        SP1 = 78,
        Sardine = 79,
        Seven = 80,
        SevenFoundation = 81,
        Seven_0 = 82,
        Seven_NotVersioned = 83,
        SiteServer7_1 = 84,
        SixPointFive = 85,
        Smp7 = 86,
        Supported7 = 87,
        V1 = 88,
        V12 = 89,
        V2006 = 90,
        V2007 = 91,
        V7_0 = 93,
        VERSION_7 = 94,
        VERSION_7_0 = 95,
        V_7_1 = 96,
        Version1 = 97,
        Version40 = 98,
        Version7 = 99,
        Version70 = 100,
        Version71 = 101,
        Version72 = 102,
        Version75 = 103,
        Version7_0 = 104,
        Version_7 = 105,
        Version_70 = 106,
        Version_702 = 107,
        Version_7_0 = 108,
        Version_7_Simple = 109,
        _7_0 = 110,
        crmDell65 = 111,
        v1 = 112,
        v1_0_0_9 = 113,
        v60 = 114,
        v604 = 115,
        v6_1 = 116,
        v7 = 117,
        v70 = 118,
        v70sp1 = 119,
        v71_x = 120,
        v7Alpha = 121,
        v7_0 = 122,
        v7_0_0 = 123,
        v7_1 = 124,
        v7_1SP3 = 125,
        v7_1pre = 126,
        v7_Xplus_HF566420 = 127,
        ver7 = 128,
    }
}
