/*
 * Reads one row of a data class through fifteen properties, all strings: each getter calls the
 * inherited GetValue with "string" and a column label and casts, so even columns whose labels name
 * a unit in seconds arrive as text and a null stays null. Setters are empty, so assigned values
 * are lost. Both constructors store the same fixed GUID in _dataClassTypeGuid.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class BrireRenSrvDHCPScopes : BaseDataClass {

        public BrireRenSrvDHCPScopes() {
            _dataClassTypeGuid = new global::System.Guid("18c401eb-49ef-4de0-ac2b-16eb2da234af");
        }

        public BrireRenSrvDHCPScopes(DataClassRowData data) : 
                base(data) {
            // Set after base(data), overriding any earlier value; keep it equal to the
            // parameterless constructor's GUID.
            _dataClassTypeGuid = new global::System.Guid("18c401eb-49ef-4de0-ac2b-16eb2da234af");
        }
        /// <summary>
        /// BOOTPLeaseSeconds
        /// </summary>
        public string BOOTPLeaseSeconds {
            get {
                // The label carries parentheses and spaces, "BOOTP Lease (Seconds)", and must be
                // kept verbatim. The value is text, so a caller needing a number parses it:
                // int.Parse("3600") gives 3600, which TimeSpan.FromSeconds turns into one hour,
                // while int.Parse on null throws ArgumentNullException and on non-digits
                // FormatException.
                return ((string)(this.GetValue("string", "BOOTP Lease (Seconds)")));
            }
            // Empty setter: the assignment compiles and is discarded.
            set {
            }
        }
        /// <summary>
        /// ClientType
        /// </summary>
        public string ClientType {
            get {
                return ((string)(this.GetValue("string", "Client Type")));
            }
            set {
            }
        }
        /// <summary>
        /// Description
        /// </summary>
        public string Description {
            get {
                return ((string)(this.GetValue("string", "Description")));
            }
            set {
            }
        }
        /// <summary>
        /// DHCPLeaseSeconds
        /// </summary>
        public string DHCPLeaseSeconds {
            get {
                // Same text-only handling as the BOOTP lease; both lease lengths need parsing
                // before they can be compared.
                return ((string)(this.GetValue("string", "DHCP Lease (Seconds)")));
            }
            set {
            }
        }
        /// <summary>
        /// DNSDiscardWhenLeaseExpires
        /// </summary>
        public string DNSDiscardWhenLeaseExpires {
            get {
                return ((string)(this.GetValue("string", "DNS Discard When Lease Expires")));
            }
            set {
            }
        }
        /// <summary>
        /// DNSDynamicUpdate
        /// </summary>
        public string DNSDynamicUpdate {
            get {
                return ((string)(this.GetValue("string", "DNS Dynamic Update")));
            }
            set {
            }
        }
        /// <summary>
        /// DNSUpdateNonDynamicChild
        /// </summary>
        public string DNSUpdateNonDynamicChild {
            get {
                return ((string)(this.GetValue("string", "DNS Update Non Dynamic Child")));
            }
            set {
            }
        }
        /// <summary>
        /// DNSUpdateRecordOption
        /// </summary>
        public string DNSUpdateRecordOption {
            get {
                return ((string)(this.GetValue("string", "DNS Update Record Option")));
            }
            set {
            }
        }
        /// <summary>
        /// Exclusions
        /// </summary>
        public string Exclusions {
            get {
                // Exclusions, IP Range and Reservations each come back as one string per row; this
                // class does no splitting, so any separate entries inside have to be pulled apart
                // by the caller.
                return ((string)(this.GetValue("string", "Exclusions")));
            }
            set {
            }
        }
        /// <summary>
        /// IPRange
        /// </summary>
        public string IPRange {
            get {
                return ((string)(this.GetValue("string", "IP Range")));
            }
            set {
            }
        }
        /// <summary>
        /// Reservations
        /// </summary>
        public string Reservations {
            get {
                return ((string)(this.GetValue("string", "Reservations")));
            }
            set {
            }
        }
        /// <summary>
        /// ScopeId
        /// </summary>
        public string ScopeId {
            get {
                return ((string)(this.GetValue("string", "Scope Id")));
            }
            set {
            }
        }
        /// <summary>
        /// State
        /// </summary>
        public string State {
            get {
                // State is text, so tests against it are ordinary string comparisons,
                // case-sensitive with == and string.Equals unless a StringComparison is given.
                return ((string)(this.GetValue("string", "State")));
            }
            set {
            }
        }
        /// <summary>
        /// SubnetMask
        /// </summary>
        public string SubnetMask {
            get {
                return ((string)(this.GetValue("string", "Subnet Mask")));
            }
            set {
            }
        }
        /// <summary>
        /// SuperScope
        /// </summary>
        public string SuperScope {
            get {
                return ((string)(this.GetValue("string", "Super Scope")));
            }
            set {
            }
        }
    }
}
