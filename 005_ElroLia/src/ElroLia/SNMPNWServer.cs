namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    /// <summary>
    /// Typed view of an SNMP server row.
    /// </summary>
    [Serializable()]
    public class SNMPNWServer : BaseDataClass {

        public SNMPNWServer() {
            _dataClassTypeGuid = new global::System.Guid("b61783c9-87b8-4055-bfb5-64f0331baa1e");
        }

        public SNMPNWServer(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("b61783c9-87b8-4055-bfb5-64f0331baa1e");
        }
        /// <summary>
        /// Contains Operating System description.
        /// </summary>
        public string Description {
            get {
                return ((string)(this.GetValue("string", "Description")));
            }
            set {
            }
        }
        /// <summary>
        /// Contains Internal network identifier.
        /// </summary>
        public string InternalNetNumber {
            get {
                return ((string)(this.GetValue("string", "Internal Net Number")));
            }
            set {
            }
        }
        /// <summary>
        /// Contains Major version.
        /// </summary>
        public int MajorVersion {
            get {
                // Major and Minor are separate ints. A combined version such as 5 and 1 must be
                // joined by the caller. Unboxing throws on null.
                return ((int)(this.GetValue("int", "Major Version")));
            }
            set {
            }
        }
        /// <summary>
        /// Contains Minor version.
        /// </summary>
        public int MinorVersion {
            get {
                // Unboxing throws on null.
                return ((int)(this.GetValue("int", "Minor Version")));
            }
            set {
            }
        }
        /// <summary>
        /// Contains NDS Name and Context.
        /// </summary>
        public string NDSName {
            get {
                return ((string)(this.GetValue("string", "NDS Name")));
            }
            set {
            }
        }
        /// <summary>
        /// Contains NDS Tree Name.
        /// </summary>
        public string NDSTree {
            get {
                return ((string)(this.GetValue("string", "NDS Tree")));
            }
            set {
            }
        }
        /// <summary>
        /// Contains Release date of server.
        /// </summary>
        public string ReleaseDate {
            get {
                // The date is text, not a DateTime, so parse it before comparing.
                return ((string)(this.GetValue("string", "Release Date")));
            }
            set {
            }
        }
        /// <summary>
        /// Contains Server serial number.
        /// </summary>
        public string SerialNumber {
            get {
                return ((string)(this.GetValue("string", "Serial Number")));
            }
            set {
            }
        }
        /// <summary>
        /// Contains Server name.
        /// </summary>
        public string ServerName {
            get {
                return ((string)(this.GetValue("string", "Server Name")));
            }
            set {
            }
        }
        /// <summary>
        /// Contains Server supports System Fault Tolerance (SFT) Level, where SFT-II is the capability to switch to a mirrored disk drive and SFT-III is the capability to switch to a mirrored server.
        /// </summary>
        public string SFTLevel {
            get {
                // The SFT level is text, per the summary's SFT-II and SFT-III forms.
                return ((string)(this.GetValue("string", "SFT Level")));
            }
            set {
            }
        }
    }
}
