/*
 * Read-only wrapper over one data-class row of twenty-six columns: eight ints, eight bools and ten
 * strings. Each property calls GetValue with a type name and its stored label and casts the
 * result. No property reads another, so similar-looking pairs such as _DestinationType and
 * DestinationType come from separate columns and are not kept in step by this class. Labels vary
 * in form: some have spaces ("PET Enabled", "SMBus Address") and some do not
 * ("DelayedPollTimeValue"), so each key must be copied exactly. All setters have empty bodies.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class OOBBroadcomASFAlertService : BaseDataClass {
        
        public OOBBroadcomASFAlertService() {
            this._dataClassTypeGuid = new global::System.Guid("ada463a5-4b18-455b-a042-3929ba61b5a3");
        }
        
        public OOBBroadcomASFAlertService(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("ada463a5-4b18-455b-a042-3929ba61b5a3");
        }
        
        /// <summary>
        /// The leading underscore is part of the stored label "_DestinationType". This int column
        /// is read separately from the string DestinationType below, and no code here converts
        /// between them.
        /// </summary>
        public int _DestinationType {
            get {
                return ((int)(this.GetValue("int", "_DestinationType")));
            }
            set {
            }
        }
        
        /// <summary>
        /// As with _DestinationType, the int "_MessageFormat" column is distinct from the string
        /// "MessageFormat" column.
        /// </summary>
        public int _MessageFormat {
            get {
                return ((int)(this.GetValue("int", "_MessageFormat")));
            }
            set {
            }
        }
        
        public bool ASFEnabled {
            get {
                return ((bool)(this.GetValue("bool", "ASF Enabled")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The poll and heartbeat time values are plain ints. This class fixes no unit for them and
        /// does not check that they are positive.
        /// </summary>
        public int DelayedPollTimeValue {
            get {
                return ((int)(this.GetValue("int", "DelayedPollTimeValue")));
            }
            set {
            }
        }
        
        public string DestinationAddress {
            get {
                return ((string)(this.GetValue("string", "Destination Address")));
            }
            set {
            }
        }
        
        public bool DestinationIsAckCapable {
            get {
                return ((bool)(this.GetValue("bool", "DestinationIsAckCapable")));
            }
            set {
            }
        }
        
        public string DestinationType {
            get {
                return ((string)(this.GetValue("string", "DestinationType")));
            }
            set {
            }
        }
        
        public bool EnableHeartBeat {
            get {
                return ((bool)(this.GetValue("bool", "EnableHeartBeat")));
            }
            set {
            }
        }
        
        public string FirmwareVersion {
            get {
                return ((string)(this.GetValue("string", "FirmwareVersion")));
            }
            set {
            }
        }
        
        /// <summary>
        /// GateWayIP, SourceIP and SubnetMask come back as raw strings, not parsed into IPAddress,
        /// so malformed text is passed on as is.
        /// </summary>
        public string GateWayIP {
            get {
                return ((string)(this.GetValue("string", "GateWayIP")));
            }
            set {
            }
        }
        
        public int HeartBeatTimeValue {
            get {
                return ((int)(this.GetValue("int", "HeartBeatTimeValue")));
            }
            set {
            }
        }
        
        public int LegacyPollTimeValue {
            get {
                return ((int)(this.GetValue("int", "LegacyPollTimeValue")));
            }
            set {
            }
        }
        
        public string MessageFormat {
            get {
                return ((string)(this.GetValue("string", "MessageFormat")));
            }
            set {
            }
        }
        
        /// <summary>
        /// OtherDestinationTypeDescription and OtherMessageFormatDescription are plain strings with
        /// no link in code to the DestinationType or MessageFormat columns.
        /// </summary>
        public string OtherDestinationTypeDescription {
            get {
                return ((string)(this.GetValue("string", "OtherDestinationTypeDescription")));
            }
            set {
            }
        }
        
        public string OtherMessageFormatDescription {
            get {
                return ((string)(this.GetValue("string", "OtherMessageFormatDescription")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The label has a space ("PET Enabled"), unlike the property name.
        /// </summary>
        public bool PETEnabled {
            get {
                return ((bool)(this.GetValue("bool", "PET Enabled")));
            }
            set {
            }
        }
        
        public int PETRetransmitInterval {
            get {
                return ((int)(this.GetValue("int", "PET Retransmit Interval")));
            }
            set {
            }
        }
        
        public bool PresenceHeartbeatCapable {
            get {
                return ((bool)(this.GetValue("bool", "PresenceHeartbeatCapable")));
            }
            set {
            }
        }
        
        public bool RemoteManagementEnabled {
            get {
                return ((bool)(this.GetValue("bool", "Remote Management Enabled")));
            }
            set {
            }
        }
        
        public int RetryCount {
            get {
                return ((int)(this.GetValue("int", "RetryCount")));
            }
            set {
            }
        }
        
        /// <summary>
        /// SMBus Address is read as an int, so a boxed value of another numeric type, such as byte,
        /// makes the unboxing cast throw.
        /// </summary>
        public int SMBusAddress {
            get {
                return ((int)(this.GetValue("int", "SMBus Address")));
            }
            set {
            }
        }
        
        public string SNMPCommunityName {
            get {
                return ((string)(this.GetValue("string", "SNMP Community Name")));
            }
            set {
            }
        }
        
        public string SourceIP {
            get {
                return ((string)(this.GetValue("string", "SourceIP")));
            }
            set {
            }
        }
        
        public bool Started {
            get {
                return ((bool)(this.GetValue("bool", "Started")));
            }
            set {
            }
        }
        
        public string SubnetMask {
            get {
                return ((string)(this.GetValue("string", "SubnetMask")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The label "Wake on ARP or RMCP Traffic" has lowercase words and spaces, so the key does
        /// not follow the property name's casing.
        /// </summary>
        public bool WakeOnARPOrRMCPTraffic {
            get {
                return ((bool)(this.GetValue("bool", "Wake on ARP or RMCP Traffic")));
            }
            set {
            }
        }
    }
}
