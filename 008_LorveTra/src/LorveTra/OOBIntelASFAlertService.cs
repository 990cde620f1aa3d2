/*
 * Exposes an alert service configuration row as typed properties for reading. Strings, ints and
 * bools are looked up by exact field name through GetValue, and every setter discards its value.
 * Several fields come in pairs whose names differ only by a leading underscore, such as _Status
 * and Status. These are separate row fields and may hold different types. Both constructors tag
 * the object with the same type GUID.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable()]
    public class OOBIntelASFAlertService : BaseDataClass
    {
        public OOBIntelASFAlertService()
            : base()
        {
            _dataClassTypeGuid = new Guid("d2a030ad-0d66-43b2-a11a-d0ac246e8ff9");
        }

        public OOBIntelASFAlertService(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("d2a030ad-0d66-43b2-a11a-d0ac246e8ff9");
        }

        /// <summary>
        /// Reads the field "_HardwareASICVersion" as an int, while HardwareASICVersion reads a
        /// different field as a string; a row may carry either, both or neither.
        /// </summary>
        public int _HardwareASICVersion
        {
            get { return ((int)(GetValue("int","_HardwareASICVersion"))); }
            set { return; }
        }

        /// <summary>
        /// Same pattern: _MessageFormat is an int field, and MessageFormat is a separate string
        /// field.
        /// </summary>
        public int _MessageFormat
        {
            get { return ((int)(GetValue("int","_MessageFormat"))); }
            set { return; }
        }

        public string _StartMode
        {
            get { return ((string)(GetValue("string","_StartMode"))); }
            set { return; }
        }

        public string _Status
        {
            get { return ((string)(GetValue("string","_Status"))); }
            set { return; }
        }

        public string DestinationAddress
        {
            get { return ((string)(GetValue("string","Destination Address"))); }
            set { return; }
        }

        /// <summary>
        /// Bool getters cast SafeValue's result directly, so a missing field yields whatever
        /// SafeValue gives for a null bool.
        /// </summary>
        public bool DoApplyAndConfig
        {
            get { return ((bool)(GetValue("bool","DoApplyAndConfig"))); }
            set { return; }
        }

        public bool Enabled
        {
            get { return ((bool)(GetValue("bool","Enabled"))); }
            set { return; }
        }

        public string FriendlyAdapterName
        {
            get { return ((string)(GetValue("string","FriendlyAdapterName"))); }
            set { return; }
        }

        public string HardwareASICVersion
        {
            get { return ((string)(GetValue("string","HardwareASICVersion"))); }
            set { return; }
        }

        public string IPAddress
        {
            get { return ((string)(GetValue("string","IP Address"))); }
            set { return; }
        }

        public bool LastApplySettingConfigured
        {
            get { return ((bool)(GetValue("bool","LastApplySettingConfigured"))); }
            set { return; }
        }

        /// <summary>
        /// LastErrorCode and LastErrorCodeLocation are separate fields; nothing here links the
        /// number to the location text.
        /// </summary>
        public int LastErrorCode
        {
            get { return ((int)(GetValue("int","LastErrorCode"))); }
            set { return; }
        }

        public string LastErrorCodeLocation
        {
            get { return ((string)(GetValue("string","LastErrorCodeLocation"))); }
            set { return; }
        }

        public string MACAddress
        {
            get { return ((string)(GetValue("string","MAC Address"))); }
            set { return; }
        }

        public string MessageFormat
        {
            get { return ((string)(GetValue("string","MessageFormat"))); }
            set { return; }
        }

        public string NetBIOSName
        {
            get { return ((string)(GetValue("string","NetBIOSName"))); }
            set { return; }
        }

        /// <summary>
        /// SafeMode is a bool and SafeModeFlags an int, and the class keeps the two as independent
        /// fields.
        /// </summary>
        public bool SafeMode
        {
            get { return ((bool)(GetValue("bool","SafeMode"))); }
            set { return; }
        }

        public int SafeModeFlags
        {
            get { return ((int)(GetValue("int","SafeModeFlags"))); }
            set { return; }
        }

        public string SelectedAdapter
        {
            get { return ((string)(GetValue("string","SelectedAdapter"))); }
            set { return; }
        }

        /// <summary>
        /// Field names mix styles, such as "SNMP Community Name" with spaces beside "NetBIOSName"
        /// without, and each must match the row exactly.
        /// </summary>
        public string SNMPCommunityName
        {
            get { return ((string)(GetValue("string","SNMP Community Name"))); }
            set { return; }
        }

        public bool Started
        {
            get { return ((bool)(GetValue("bool","Started"))); }
            set { return; }
        }

        public string StartMode
        {
            get { return ((string)(GetValue("string","StartMode"))); }
            set { return; }
        }

        /// <summary>
        /// Status reads "Status", not "_Status"; renaming either property must leave its field
        /// string unchanged.
        /// </summary>
        public string Status
        {
            get { return ((string)(GetValue("string","Status"))); }
            set { return; }
        }

        public string SystemID
        {
            get { return ((string)(GetValue("string","SystemID"))); }
            set { return; }
        }

        public string SystemName
        {
            get { return ((string)(GetValue("string","SystemName"))); }
            set { return; }
        }

        /// <summary>
        /// UUID is a string here, not a Guid, so it is returned as stored in the row.
        /// </summary>
        public string UUID
        {
            get { return ((string)(GetValue("string","UUID"))); }
            set { return; }
        }

    }

}
