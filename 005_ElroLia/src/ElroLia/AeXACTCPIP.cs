namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    /// <summary>
    /// Typed view of one TCP/IP data class row. Both constructors set the same type GUID, so the
    /// row is bound to one data class whichever way it is built.
    /// </summary>
    [Serializable()]
    public class AeXACTCPIP : BaseDataClass {

        public AeXACTCPIP() {
            // This must stay identical to the GUID in the data-row constructor. A mismatch would
            // bind the two kinds of instance to different data classes.
            _dataClassTypeGuid = new global::System.Guid("37974fb9-e60e-4027-b72d-19e3f088a6a5");
        }

        public AeXACTCPIP(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("37974fb9-e60e-4027-b72d-19e3f088a6a5");
        }
        /// <summary>
        /// Remote machine's default gateway's IP address.
        /// </summary>
        public string DefaultGateway {
            get {
                // The column name must match the data class column exactly, spaces included. The
                // string cast yields null when the stored value is null.
                return ((string)(this.GetValue("string", "Default Gateway")));
            }
            // This setter stores nothing, so the value always comes from the loaded row. The same
            // holds for every empty setter in these classes.
            set {
            }
        }
        /// <summary>
        /// Device caption of remote machine's network IP adapter.
        /// </summary>
        public string Device {
            get {
                return ((string)(this.GetValue("string", "Device")));
            }
            set {
            }
        }
        /// <summary>
        /// Returns a value of 1 if the machine is configured  dynamically for its IP address. Otherwise, returns a value of 0.
        /// </summary>
        public int DHCPEnabled {
            get {
                // Unboxing to int throws if the stored value is null or is boxed as another
                // numeric type. Per the summary, 1 means dynamic addressing and 0 means static.
                return ((int)(this.GetValue("int", "DHCPEnabled")));
            }
            set {
            }
        }
        /// <summary>
        /// DHCPServer
        /// </summary>
        public string DHCPServer {
            get {
                return ((string)(this.GetValue("string", "DHCP Server")));
            }
            set {
            }
        }
        /// <summary>
        /// First public DNS server's IP address.
        /// </summary>
        public string DNSServer1 {
            get {
                return ((string)(this.GetValue("string", "DNS Server 1")));
            }
            set {
            }
        }
        /// <summary>
        /// Second public DNS server's IP address.
        /// </summary>
        public string DNSServer2 {
            get {
                return ((string)(this.GetValue("string", "DNS Server 2")));
            }
            set {
            }
        }
        /// <summary>
        /// Third public DNS server's IP address.
        /// </summary>
        public string DNSServer3 {
            get {
                return ((string)(this.GetValue("string", "DNS Server 3")));
            }
            set {
            }
        }
        /// <summary>
        /// Remote machine's host name.
        /// </summary>
        public string HostName {
            get {
                return ((string)(this.GetValue("string", "Host Name")));
            }
            set {
            }
        }
        /// <summary>
        /// IP address that the remote machine has been configured with.
        /// </summary>
        public string IPAddress {
            get {
                return ((string)(this.GetValue("string", "IP Address")));
            }
            set {
            }
        }
        /// <summary>
        /// WINS proxy service's IP routing status.
        /// </summary>
        public int IPRoutingEnabled {
            get {
                // The same unboxing rule applies: a null value or a differently typed value makes
                // this getter throw.
                return ((int)(this.GetValue("int", "IP Routing Enabled")));
            }
            set {
            }
        }
        /// <summary>
        /// MAC address of the remote machine's network IP adapter.
        /// </summary>
        public string MACAddress {
            get {
                return ((string)(this.GetValue("string", "MAC Address")));
            }
            set {
            }
        }
        /// <summary>
        /// Remote machine's NetBIOS node type.
        /// </summary>
        public string NodeType {
            get {
                return ((string)(this.GetValue("string", "Node Type")));
            }
            set {
            }
        }
        /// <summary>
        /// Remote machine's primary domain name service suffix.
        /// </summary>
        public string PrimaryDNSSuffix {
            get {
                return ((string)(this.GetValue("string", "Primary DNS Suffix")));
            }
            set {
            }
        }
        /// <summary>
        /// Primary WINS server's IP address.
        /// </summary>
        public string PrimaryWINSServer {
            get {
                return ((string)(this.GetValue("string", "Primary WINS Server")));
            }
            set {
            }
        }
        /// <summary>
        /// Secondary WINS server's IP address.
        /// </summary>
        public string SecondaryWINSServer {
            get {
                return ((string)(this.GetValue("string", "Secondary WINS Server")));
            }
            set {
            }
        }
        /// <summary>
        /// IP subnet the remote machine belongs to.
        /// </summary>
        public string Subnet {
            get {
                return ((string)(this.GetValue("string", "Subnet")));
            }
            set {
            }
        }
        /// <summary>
        /// Subnet Mask for the remote machine.
        /// </summary>
        public string SubnetMask {
            get {
                return ((string)(this.GetValue("string", "Subnet Mask")));
            }
            set {
            }
        }
        /// <summary>
        /// WINS proxy service's status.
        /// </summary>
        public int WINSProxyEnabled {
            get {
                // Unboxing to int here throws on a null or a non-int value.
                return ((int)(this.GetValue("int", "WINS Proxy Enabled")));
            }
            set {
            }
        }
    }
}
