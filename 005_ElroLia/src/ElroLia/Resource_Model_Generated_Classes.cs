/*
 * Defines typed wrappers over resource-model data class rows, one class per data class, each
 * deriving from BaseDataClass in the imported ResourceModelService namespace. Every class sets the
 * inherited _dataClassTypeGuid to its own GUID literal in both constructors: the parameterless one
 * and the one that first passes a DataClassRowData to the base constructor. Each property getter
 * calls the inherited GetValue with a type tag and a column name, then casts the returned object
 * to the property's declared type. Each setter either forwards to SetValue with the same tag and
 * name, or is empty, so an assignment has no effect on the row.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
namespace ElroLia {
    /// <summary>
    /// Wraps one row of barcode audit data. All four properties read through GetValue, and all four
    /// setters are empty, so instances of this class are read-only views in practice.
    /// </summary>
    [global::System.Serializable]
    public class BarcodeAudit : BaseDataClass {
        /// <summary>
        /// Builds an instance with no row data. It sets the same GUID literal as the row
        /// constructor below, and the two literals must stay identical, or instances built the two
        /// ways would carry different type GUIDs.
        /// </summary>
        public BarcodeAudit() {
            _dataClassTypeGuid = new global::System.Guid("56cd3e60-ceb1-40dd-a247-7269b0479266");
        }
        /// <summary>
        /// The base constructor runs with data before this body, so this assignment is the last
        /// write to _dataClassTypeGuid while the object is being constructed.
        /// </summary>
        public BarcodeAudit(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("56cd3e60-ceb1-40dd-a247-7269b0479266");
        }
        /// <summary>
        /// A (string) cast passes a null from GetValue through unchanged instead of throwing, so
        /// callers can receive a null barcode.
        /// </summary>
        public string Barcode {
            get {
                return ((string)(GetValue("string", "Barcode")));
            }
            // The setter is empty: an assignment compiles and returns normally but writes nothing,
            // and later reads still return whatever GetValue supplies.
            set {
            }
        }
        /// <summary>
        /// Guid is a value type, so this cast unboxes. A null from GetValue throws
        /// NullReferenceException, and a boxed value of any other type throws InvalidCastException,
        /// instead of producing Guid.Empty.
        /// </summary>
        public global::System.Guid LocationGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "LocationGuid")));
            }
            set {
            }
        }
        /// <summary>
        /// The column key "Scan Date" has a space that the property name lacks. GetValue only sees
        /// the string, so renaming the property is harmless, but editing the string changes which
        /// column is read.
        /// </summary>
        public global::System.DateTime ScanDate {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "Scan Date")));
            }
            set {
            }
        }
        /// <summary>
        /// The type tag "string" and the (string) cast must agree. If the tag were changed alone,
        /// the getter could receive an object of another type and the cast would throw.
        /// </summary>
        public string Username {
            get {
                return ((string)(GetValue("string", "Username")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row holding one MacAddress column. The setter is empty, so the value can only come
    /// from the underlying row.
    /// </summary>
    [global::System.Serializable]
    public class IDNetworkDevice : BaseDataClass {
        /// <summary>
        /// Uses the same GUID literal as the row constructor below, so both ways of creating the
        /// object give the same type GUID.
        /// </summary>
        public IDNetworkDevice() {
            _dataClassTypeGuid = new global::System.Guid("202b8059-d819-4225-8026-0d40be2b2992");
        }
        public IDNetworkDevice(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("202b8059-d819-4225-8026-0d40be2b2992");
        }
        /// <summary>
        /// The column key matches the property name exactly. A null stored value is returned as
        /// null, because the cast is a reference conversion.
        /// </summary>
        public string MacAddress {
            get {
                return ((string)(GetValue("string", "MacAddress")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row with two string columns, whose keys "Instance Name" and "Startup Parameter"
    /// contain spaces. Both setters are empty.
    /// </summary>
    [global::System.Serializable]
    public class BrireRenSrvMSSQLServerStartupParameters : BaseDataClass {
        public BrireRenSrvMSSQLServerStartupParameters() {
            _dataClassTypeGuid = new global::System.Guid("ac481cc6-23ee-405b-97cd-2d5a43dfcad0");
        }
        /// <summary>
        /// The data is handed to the base constructor first, and the GUID is set afterwards in this
        /// body.
        /// </summary>
        public BrireRenSrvMSSQLServerStartupParameters(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("ac481cc6-23ee-405b-97cd-2d5a43dfcad0");
        }
        public string InstanceName {
            get {
                return ((string)(GetValue("string", "Instance Name")));
            }
            set {
            }
        }
        /// <summary>
        /// The value is returned as stored, and this getter does not split or parse it.
        /// </summary>
        public string StartupParameter {
            get {
                return ((string)(GetValue("string", "Startup Parameter")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row whose three properties are writable: each setter calls SetValue with the same
    /// type tag and column key that its getter passes to GetValue, so a write and a later read
    /// address the same column.
    /// </summary>
    [global::System.Serializable]
    public class PowerDetails : BaseDataClass {
        public PowerDetails() {
            _dataClassTypeGuid = new global::System.Guid("f21a59dc-fedd-4f86-bf55-773e3cb97e94");
        }
        public PowerDetails(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("f21a59dc-fedd-4f86-bf55-773e3cb97e94");
        }
        /// <summary>
        /// LineFrequency is the only integer here, and its getter unboxes. A null or non-int stored
        /// value makes the getter throw rather than return 0.
        /// </summary>
        public int LineFrequency {
            get {
                return ((int)(GetValue("int", "Line Frequency")));
            }
            // Passes value as an int with the tag "int", matching the tag the getter uses, so the
            // typed read stays consistent with the typed write.
            set {
                SetValue("int", "Line Frequency", value);
            }
        }
        /// <summary>
        /// The voltage is kept as a string, so no numeric format is enforced on writes, and callers
        /// that need a number must parse it themselves.
        /// </summary>
        public string LineVoltage {
            get {
                return ((string)(GetValue("string", "Line Voltage")));
            }
            set {
                SetValue("string", "Line Voltage", value);
            }
        }
        /// <summary>
        /// The key "Max Output Current (Peak Amp)" contains spaces and parentheses. The setter and
        /// getter share this literal, and a change to one without the other would make them address
        /// different columns.
        /// </summary>
        public string MaxOutputCurrentPeakAmp {
            get {
                return ((string)(GetValue("string", "Max Output Current (Peak Amp)")));
            }
            set {
                SetValue("string", "Max Output Current (Peak Amp)", value);
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row with one Guid column, InventoryRuleGuid. The setter is empty, so the value can
    /// only be read.
    /// </summary>
    [global::System.Serializable]
    public class InstalledMicrosoftSoftwareUpdate : BaseDataClass {
        public InstalledMicrosoftSoftwareUpdate() {
            _dataClassTypeGuid = new global::System.Guid("9d326bb4-75d4-4db9-9946-59141bd1d44e");
        }
        public InstalledMicrosoftSoftwareUpdate(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("9d326bb4-75d4-4db9-9946-59141bd1d44e");
        }
        /// <summary>
        /// Unboxes the stored value, so a missing or null value throws instead of returning
        /// Guid.Empty.
        /// </summary>
        public global::System.Guid InventoryRuleGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "InventoryRuleGuid")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row with four columns, two strings and two ints. Every setter is empty. Index and
    /// Size unbox, so a null in those columns throws when read.
    /// </summary>
    [global::System.Serializable]
    public class SNMPNWPartitions : BaseDataClass {
        public SNMPNWPartitions() {
            _dataClassTypeGuid = new global::System.Guid("8e03ec85-46b7-4a53-8ad6-e879207d6cbe");
        }
        public SNMPNWPartitions(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("8e03ec85-46b7-4a53-8ad6-e879207d6cbe");
        }
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
            }
        }
        /// <summary>
        /// This Index is an int, while SNMPNWAdapters.Index later in this file is a string, so
        /// comparing indices across the two classes needs a conversion.
        /// </summary>
        public int Index {
            get {
                return ((int)(GetValue("int", "Index")));
            }
            set {
            }
        }
        /// <summary>
        /// Size is read as a 32-bit int, so the getter can only return values from int.MinValue to
        /// int.MaxValue, and any unit attached to it is not recorded here.
        /// </summary>
        public int Size {
            get {
                return ((int)(GetValue("int", "Size")));
            }
            set {
            }
        }
        /// <summary>
        /// This property is named Type, like System.Type. Code inside the class that means the
        /// framework type has to qualify it.
        /// </summary>
        public string Type {
            get {
                return ((string)(GetValue("string", "Type")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row with four read-only columns: a Guid, a string, a DateTime and an int. The
    /// setters are empty.
    /// </summary>
    [global::System.Serializable]
    public class NSScheduledEvent : BaseDataClass {
        public NSScheduledEvent() {
            _dataClassTypeGuid = new global::System.Guid("db3ea90a-f2f7-4763-90fa-fe8705bf2f31");
        }
        public NSScheduledEvent(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("db3ea90a-f2f7-4763-90fa-fe8705bf2f31");
        }
        /// <summary>
        /// Unboxes to Guid, so a null ItemGuid throws when read.
        /// </summary>
        public global::System.Guid ItemGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "ItemGuid")));
            }
            set {
            }
        }
        public string ItemName {
            get {
                return ((string)(GetValue("string", "ItemName")));
            }
            set {
            }
        }
        /// <summary>
        /// DateTime is a value type, so a null StartTime throws instead of producing
        /// DateTime.MinValue.
        /// </summary>
        public global::System.DateTime StartTime {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "StartTime")));
            }
            set {
            }
        }
        /// <summary>
        /// Read as a 32-bit int through an unboxing cast. The stored object must be a boxed int
        /// exactly; a boxed long, for example, throws InvalidCastException.
        /// </summary>
        public int TickCount {
            get {
                return ((int)(GetValue("int", "TickCount")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a summary row with twelve read-only columns, a mix of Guid, string, DateTime and int.
    /// Every setter is empty, and each getter unboxes or casts the value that GetValue returns for
    /// its key.
    /// </summary>
    [global::System.Serializable]
    public class AeXACResourceInventorySummary : BaseDataClass {
        public AeXACResourceInventorySummary() {
            _dataClassTypeGuid = new global::System.Guid("1143249f-c128-4572-9804-42fd8407affa");
        }
        public AeXACResourceInventorySummary(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("1143249f-c128-4572-9804-42fd8407affa");
        }
        /// <summary>
        /// The Guid here pairs with DataClassName below, but the two are read independently and
        /// nothing in this class checks that they match.
        /// </summary>
        public global::System.Guid DataClassGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "DataClassGuid")));
            }
            set {
            }
        }
        public string DataClassName {
            get {
                return ((string)(GetValue("string", "DataClassName")));
            }
            set {
            }
        }
        /// <summary>
        /// FirstCreated and LastUpdated are read separately, and nothing here enforces that one
        /// comes before the other.
        /// </summary>
        public global::System.DateTime FirstCreated {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "FirstCreated")));
            }
            set {
            }
        }
        public global::System.DateTime LastUpdated {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "LastUpdated")));
            }
            set {
            }
        }
        /// <summary>
        /// Local and plain server Guid and name columns are four separate keys, and each is fetched
        /// by its own GetValue call.
        /// </summary>
        public global::System.Guid LocalServerGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "LocalServerGuid")));
            }
            set {
            }
        }
        public string LocalServerName {
            get {
                return ((string)(GetValue("string", "LocalServerName")));
            }
            set {
            }
        }
        /// <summary>
        /// ResourceCount and TotalRows are separate int columns. This class does not relate them,
        /// and each unboxes on its own.
        /// </summary>
        public int ResourceCount {
            get {
                return ((int)(GetValue("int", "ResourceCount")));
            }
            set {
            }
        }
        public global::System.Guid ResourceTypeGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "ResourceTypeGuid")));
            }
            set {
            }
        }
        public string ResourceTypeName {
            get {
                return ((string)(GetValue("string", "ResourceTypeName")));
            }
            set {
            }
        }
        public global::System.Guid ServerGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "ServerGuid")));
            }
            set {
            }
        }
        public string ServerName {
            get {
                return ((string)(GetValue("string", "ServerName")));
            }
            set {
            }
        }
        /// <summary>
        /// Reads TotalRows as an int. A null in this column throws when the property is read.
        /// </summary>
        public int TotalRows {
            get {
                return ((int)(GetValue("int", "TotalRows")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a writable row with two columns. Each setter mirrors its getter's tag and key.
    /// </summary>
    [global::System.Serializable]
    public class SoftwarePurchaseOwners : BaseDataClass {
        public SoftwarePurchaseOwners() {
            _dataClassTypeGuid = new global::System.Guid("04cb9894-fbeb-49d5-990d-93b347631572");
        }
        public SoftwarePurchaseOwners(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("04cb9894-fbeb-49d5-990d-93b347631572");
        }
        /// <summary>
        /// Unboxes a Guid on read. Writing Guid.Empty goes through SetValue like any other value.
        /// </summary>
        public global::System.Guid Owner {
            get {
                return ((global::System.Guid)(GetValue("Guid", "Owner")));
            }
            set {
                SetValue("Guid", "Owner", value);
            }
        }
        /// <summary>
        /// The percentage is stored as a string. No range such as 0 to 100 is checked on either the
        /// read or the write.
        /// </summary>
        public string OwnershipPercentage {
            get {
                return ((string)(GetValue("string", "Ownership Percentage")));
            }
            set {
                // Passes value unchanged to SetValue, including null and empty strings.
                SetValue("string", "Ownership Percentage", value);
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a usage row with five read-only columns. Only Rank is numeric; Month and HoursLoggedIn
    /// are strings.
    /// </summary>
    [global::System.Serializable]
    public class AeXACMachineUsage : BaseDataClass {
        public AeXACMachineUsage() {
            _dataClassTypeGuid = new global::System.Guid("7fea91b2-41ea-4ccb-adaf-185f3957e739");
        }
        public AeXACMachineUsage(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("7fea91b2-41ea-4ccb-adaf-185f3957e739");
        }
        public string Domain {
            get {
                return ((string)(GetValue("string", "Domain")));
            }
            set {
            }
        }
        /// <summary>
        /// The hours are returned as text, so totalling them requires parsing each value first.
        /// </summary>
        public string HoursLoggedIn {
            get {
                return ((string)(GetValue("string", "Hours Logged In")));
            }
            set {
            }
        }
        /// <summary>
        /// Month is a string. Sorting by this property orders rows alphabetically, not by date.
        /// </summary>
        public string Month {
            get {
                return ((string)(GetValue("string", "Month")));
            }
            set {
            }
        }
        /// <summary>
        /// Rank unboxes to int, so a null rank throws instead of reading as 0.
        /// </summary>
        public int Rank {
            get {
                return ((int)(GetValue("int", "Rank")));
            }
            set {
            }
        }
        public string User {
            get {
                return ((string)(GetValue("string", "User")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row with a string column and a DateTime column. Both setters are empty.
    /// </summary>
    [global::System.Serializable]
    public class D_ServicePack : BaseDataClass {
        public D_ServicePack() {
            _dataClassTypeGuid = new global::System.Guid("8528456f-a350-49fd-8278-84929e6806de");
        }
        /// <summary>
        /// The row data goes to the base constructor, and the GUID is assigned afterwards.
        /// </summary>
        public D_ServicePack(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("8528456f-a350-49fd-8278-84929e6806de");
        }
        public string InfoUrl {
            get {
                return ((string)(GetValue("string", "InfoUrl")));
            }
            set {
            }
        }
        /// <summary>
        /// A null ReleaseDate makes this getter throw, because the cast unboxes to DateTime.
        /// </summary>
        public global::System.DateTime ReleaseDate {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "ReleaseDate")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps an agreement row with eight writable string properties. Every setter passes the same
    /// tag and key that its getter uses, so reads and writes address the same column.
    /// </summary>
    [global::System.Serializable]
    public class ServiceLevelAgreementDetails : BaseDataClass {
        public ServiceLevelAgreementDetails() {
            _dataClassTypeGuid = new global::System.Guid("1acfac86-0732-48a3-a7f6-d0019a3a3d35");
        }
        public ServiceLevelAgreementDetails(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("1acfac86-0732-48a3-a7f6-d0019a3a3d35");
        }
        /// <summary>
        /// The key "After Hours" contains a space, and the getter and setter share that exact
        /// literal.
        /// </summary>
        public string AfterHours {
            get {
                return ((string)(GetValue("string", "After Hours")));
            }
            set {
                SetValue("string", "After Hours", value);
            }
        }
        /// <summary>
        /// The property is spelled BackUpCoverage, and its key is "Back Up Coverage", as two words.
        /// </summary>
        public string BackUpCoverage {
            get {
                return ((string)(GetValue("string", "Back Up Coverage")));
            }
            set {
                SetValue("string", "Back Up Coverage", value);
            }
        }
        public string Escalation {
            get {
                return ((string)(GetValue("string", "Escalation")));
            }
            set {
                SetValue("string", "Escalation", value);
            }
        }
        /// <summary>
        /// Stored as a string, so any holiday coverage text is accepted unchecked.
        /// </summary>
        public string HolidayCoverage {
            get {
                return ((string)(GetValue("string", "Holiday Coverage")));
            }
            set {
                SetValue("string", "Holiday Coverage", value);
            }
        }
        public string PrioritySupport {
            get {
                return ((string)(GetValue("string", "Priority Support")));
            }
            set {
                SetValue("string", "Priority Support", value);
            }
        }
        /// <summary>
        /// Resolution and response times are free text. This class converts neither to TimeSpan or
        /// to a number.
        /// </summary>
        public string ResolutionTimes {
            get {
                return ((string)(GetValue("string", "Resolution Times")));
            }
            set {
                SetValue("string", "Resolution Times", value);
            }
        }
        public string ResponseTimes {
            get {
                return ((string)(GetValue("string", "Response Times")));
            }
            set {
                SetValue("string", "Response Times", value);
            }
        }
        /// <summary>
        /// The last of the eight properties. Like the others, the setter forwards value to SetValue
        /// without validation.
        /// </summary>
        public string SupportHours {
            get {
                return ((string)(GetValue("string", "Support Hours")));
            }
            set {
                SetValue("string", "Support Hours", value);
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a file-level row with fourteen read-only columns. Two are DateTime, FileSize is an
    /// int, and the rest are strings; every setter is empty.
    /// </summary>
    [global::System.Serializable]
    public class AeXSWMicrosoftOffice : BaseDataClass {
        public AeXSWMicrosoftOffice() {
            _dataClassTypeGuid = new global::System.Guid("98cd7bac-905b-41c6-b77b-7125f64ce5f2");
        }
        public AeXSWMicrosoftOffice(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("98cd7bac-905b-41c6-b77b-7125f64ce5f2");
        }
        /// <summary>
        /// "Directory File Time" and "File Modification Time" are separate DateTime columns, and
        /// each one unboxes when read.
        /// </summary>
        public global::System.DateTime DirectoryFileTime {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "Directory File Time")));
            }
            set {
            }
        }
        public string ExecutableType {
            get {
                return ((string)(GetValue("string", "Executable Type")));
            }
            set {
            }
        }
        public string FileDescription {
            get {
                return ((string)(GetValue("string", "File Description")));
            }
            set {
            }
        }
        public string FileExtension {
            get {
                return ((string)(GetValue("string", "File Extension")));
            }
            set {
            }
        }
        public global::System.DateTime FileModificationTime {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "File Modification Time")));
            }
            set {
            }
        }
        public string FileName {
            get {
                return ((string)(GetValue("string", "File Name")));
            }
            set {
            }
        }
        public string FilePath {
            get {
                return ((string)(GetValue("string", "File Path")));
            }
            set {
            }
        }
        /// <summary>
        /// FileSize is read as a 32-bit int, so the getter only returns values from int.MinValue to
        /// int.MaxValue.
        /// </summary>
        public int FileSize {
            get {
                return ((int)(GetValue("int", "File Size")));
            }
            set {
            }
        }
        /// <summary>
        /// InternalName and KnownAs use keys without spaces, unlike most other keys in this class,
        /// so their keys match the property names exactly.
        /// </summary>
        public string InternalName {
            get {
                return ((string)(GetValue("string", "InternalName")));
            }
            set {
            }
        }
        public string KnownAs {
            get {
                return ((string)(GetValue("string", "KnownAs")));
            }
            set {
            }
        }
        public string Language {
            get {
                return ((string)(GetValue("string", "Language")));
            }
            set {
            }
        }
        public string Manufacturer {
            get {
                return ((string)(GetValue("string", "Manufacturer")));
            }
            set {
            }
        }
        public string ProductName {
            get {
                return ((string)(GetValue("string", "ProductName")));
            }
            set {
            }
        }
        /// <summary>
        /// Returns the version as a string, so comparing versions requires parsing.
        /// </summary>
        public string ProductVersion {
            get {
                return ((string)(GetValue("string", "ProductVersion")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a writable row with one string column, "Purchase Request Number".
    /// </summary>
    [global::System.Serializable]
    public class PurchaseRequestDetails : BaseDataClass {
        public PurchaseRequestDetails() {
            _dataClassTypeGuid = new global::System.Guid("989fdf71-6ac5-4bdb-9017-0ef17646e9de");
        }
        public PurchaseRequestDetails(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("989fdf71-6ac5-4bdb-9017-0ef17646e9de");
        }
        /// <summary>
        /// The number is kept as a string, so values with leading zeros or letters round-trip as
        /// text.
        /// </summary>
        public string PurchaseRequestNumber {
            get {
                return ((string)(GetValue("string", "Purchase Request Number")));
            }
            set {
                SetValue("string", "Purchase Request Number", value);
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row with two read-only string columns, Mechanism and ResourceType.
    /// </summary>
    [global::System.Serializable]
    public class NameServiceSwitch : BaseDataClass {
        public NameServiceSwitch() {
            _dataClassTypeGuid = new global::System.Guid("14b66ad6-dbbb-4c5c-8f12-7768fca230b0");
        }
        public NameServiceSwitch(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("14b66ad6-dbbb-4c5c-8f12-7768fca230b0");
        }
        public string Mechanism {
            get {
                return ((string)(GetValue("string", "Mechanism")));
            }
            set {
            }
        }
        /// <summary>
        /// ResourceType is a plain string read under the key "ResourceType". It is not a Guid like
        /// ResourceTypeGuid in AeXACResourceInventorySummary.
        /// </summary>
        public string ResourceType {
            get {
                return ((string)(GetValue("string", "ResourceType")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a device row with two int and three string columns. All setters are empty.
    /// </summary>
    [global::System.Serializable]
    public class SNMPHostDevices : BaseDataClass {
        public SNMPHostDevices() {
            _dataClassTypeGuid = new global::System.Guid("267ce893-1502-49c9-aa94-8fbed1d0c947");
        }
        public SNMPHostDevices(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("267ce893-1502-49c9-aa94-8fbed1d0c947");
        }
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
            }
        }
        /// <summary>
        /// Errors unboxes to int, so a null error count throws on read.
        /// </summary>
        public int Errors {
            get {
                return ((int)(GetValue("int", "Errors")));
            }
            set {
            }
        }
        public int Index {
            get {
                return ((int)(GetValue("int", "Index")));
            }
            set {
            }
        }
        /// <summary>
        /// The property ProductID reads the key "Product ID", which contains a space.
        /// </summary>
        public string ProductID {
            get {
                return ((string)(GetValue("string", "Product ID")));
            }
            set {
            }
        }
        public string Status {
            get {
                return ((string)(GetValue("string", "Status")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a writable row of four rate columns. They are all strings, so amounts and percentages
    /// stay as text through both the getters and setters.
    /// </summary>
    [global::System.Serializable]
    public class ContractRates : BaseDataClass {
        public ContractRates() {
            _dataClassTypeGuid = new global::System.Guid("910fa567-65fd-4821-a3a2-6694dff60976");
        }
        public ContractRates(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("910fa567-65fd-4821-a3a2-6694dff60976");
        }
        /// <summary>
        /// Assigning "100.00" stores that exact string; this class does no numeric parsing or
        /// rounding.
        /// </summary>
        public string BaseCost {
            get {
                return ((string)(GetValue("string", "Base Cost")));
            }
            set {
                SetValue("string", "Base Cost", value);
            }
        }
        public string LaborRate {
            get {
                return ((string)(GetValue("string", "Labor Rate")));
            }
            set {
                SetValue("string", "Labor Rate", value);
            }
        }
        /// <summary>
        /// OverdueRatePercentage and RatePercentage are separate keys, and this class applies
        /// neither to BaseCost or LaborRate.
        /// </summary>
        public string OverdueRatePercentage {
            get {
                return ((string)(GetValue("string", "Overdue Rate Percentage")));
            }
            set {
                SetValue("string", "Overdue Rate Percentage", value);
            }
        }
        public string RatePercentage {
            get {
                return ((string)(GetValue("string", "Rate Percentage")));
            }
            set {
                SetValue("string", "Rate Percentage", value);
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row of six read-only string columns, covering version, build, cache and URL
    /// settings.
    /// </summary>
    [global::System.Serializable]
    public class AeXOSInternetExplorer : BaseDataClass {
        public AeXOSInternetExplorer() {
            _dataClassTypeGuid = new global::System.Guid("3f106ccc-388e-4672-b14a-c8a10cbec7a2");
        }
        public AeXOSInternetExplorer(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("3f106ccc-388e-4672-b14a-c8a10cbec7a2");
        }
        public string BuildNumber {
            get {
                return ((string)(GetValue("string", "Build Number")));
            }
            set {
            }
        }
        public string CacheDirectory {
            get {
                return ((string)(GetValue("string", "Cache Directory")));
            }
            set {
            }
        }
        /// <summary>
        /// The key "Default Page URL" keeps URL in capitals, and the property is named
        /// DefaultPageURL.
        /// </summary>
        public string DefaultPageURL {
            get {
                return ((string)(GetValue("string", "Default Page URL")));
            }
            set {
            }
        }
        public string DefaultSearchURL {
            get {
                return ((string)(GetValue("string", "Default Search URL")));
            }
            set {
            }
        }
        /// <summary>
        /// Service packs are read as one string, and this getter does not split it into items.
        /// </summary>
        public string ServicePacks {
            get {
                return ((string)(GetValue("string", "Service Packs")));
            }
            set {
            }
        }
        public string Version {
            get {
                return ((string)(GetValue("string", "Version")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a disk geometry row with five read-only int columns. Each getter unboxes, so a null in
    /// any column throws when that property is read.
    /// </summary>
    [global::System.Serializable]
    public class SNMPNWDiskStorage : BaseDataClass {
        public SNMPNWDiskStorage() {
            _dataClassTypeGuid = new global::System.Guid("890a8271-ac9c-425b-a0d6-da8800e1d4ff");
        }
        public SNMPNWDiskStorage(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("890a8271-ac9c-425b-a0d6-da8800e1d4ff");
        }
        /// <summary>
        /// "Block Size" and "Sector Size" have spaces in their keys, while Cyls, Heads and Sectors
        /// do not.
        /// </summary>
        public int BlockSize {
            get {
                return ((int)(GetValue("int", "Block Size")));
            }
            set {
            }
        }
        public int Cyls {
            get {
                return ((int)(GetValue("int", "Cyls")));
            }
            set {
            }
        }
        public int Heads {
            get {
                return ((int)(GetValue("int", "Heads")));
            }
            set {
            }
        }
        /// <summary>
        /// The class does not multiply these columns together. Callers that derive a capacity from
        /// them must watch for overflow, because each value is a 32-bit int.
        /// </summary>
        public int Sectors {
            get {
                return ((int)(GetValue("int", "Sectors")));
            }
            set {
            }
        }
        public int SectorSize {
            get {
                return ((int)(GetValue("int", "Sector Size")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row with three Guid columns and four string columns, all read-only. The key of each
    /// underscore-prefixed property keeps the underscore.
    /// </summary>
    [global::System.Serializable]
    public class BrireRenMonitorDetectedCategories : BaseDataClass {
        public BrireRenMonitorDetectedCategories() {
            _dataClassTypeGuid = new global::System.Guid("cf85ca0a-d87c-4691-a7be-bc9e7453d6e8");
        }
        public BrireRenMonitorDetectedCategories(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("cf85ca0a-d87c-4691-a7be-bc9e7453d6e8");
        }
        /// <summary>
        /// The key "_CategoryGuid" begins with an underscore, exactly as the property name does.
        /// </summary>
        public global::System.Guid _CategoryGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "_CategoryGuid")));
            }
            set {
            }
        }
        public global::System.Guid _MonitorPackGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "_MonitorPackGuid")));
            }
            set {
            }
        }
        public global::System.Guid _SolutionGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "_SolutionGuid")));
            }
            set {
            }
        }
        /// <summary>
        /// Category holds a name as a string, separately from _CategoryGuid, and this class does
        /// not tie the two together.
        /// </summary>
        public string Category {
            get {
                return ((string)(GetValue("string", "Category")));
            }
            set {
            }
        }
        /// <summary>
        /// DetectedDate is a string here, not a DateTime, so date comparisons need parsing first.
        /// </summary>
        public string DetectedDate {
            get {
                return ((string)(GetValue("string", "Detected Date")));
            }
            set {
            }
        }
        public string MonitorPack {
            get {
                return ((string)(GetValue("string", "Monitor Pack")));
            }
            set {
            }
        }
        public string Solution {
            get {
                return ((string)(GetValue("string", "Solution")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a hardware identification row with eight string columns and one Guid column. All nine
    /// setters are empty.
    /// </summary>
    [global::System.Serializable]
    public class AeXHWSerialNumber : BaseDataClass {
        public AeXHWSerialNumber() {
            _dataClassTypeGuid = new global::System.Guid("bf9737cd-dac9-4d59-bd7a-b6b57a9a7409");
        }
        public AeXHWSerialNumber(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("bf9737cd-dac9-4d59-bd7a-b6b57a9a7409");
        }
        public string AgentVersion {
            get {
                return ((string)(GetValue("string", "Agent Version")));
            }
            set {
            }
        }
        public string AssetTag {
            get {
                return ((string)(GetValue("string", "Asset Tag")));
            }
            set {
            }
        }
        public string ComputerModel {
            get {
                return ((string)(GetValue("string", "Computer Model")));
            }
            set {
            }
        }
        public string ComputerType {
            get {
                return ((string)(GetValue("string", "Computer Type")));
            }
            set {
            }
        }
        /// <summary>
        /// Returns the serial number as stored, including null, which the string cast lets through.
        /// </summary>
        public string SerialNumber {
            get {
                return ((string)(GetValue("string", "Serial Number")));
            }
            set {
            }
        }
        public string Source {
            get {
                return ((string)(GetValue("string", "Source")));
            }
            set {
            }
        }
        public string SystemManufacturer {
            get {
                return ((string)(GetValue("string", "System Manufacturer")));
            }
            set {
            }
        }
        public string SystemModelNumber {
            get {
                return ((string)(GetValue("string", "System Model Number")));
            }
            set {
            }
        }
        /// <summary>
        /// UUID is read as a Guid, so a null stored value throws on read instead of returning
        /// Guid.Empty.
        /// </summary>
        public global::System.Guid UUID {
            get {
                return ((global::System.Guid)(GetValue("Guid", "UUID")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a row with a DateTime, an int and two string columns, all read-only.
    /// </summary>
    [global::System.Serializable]
    public class AeXACInventoryResults : BaseDataClass {
        public AeXACInventoryResults() {
            _dataClassTypeGuid = new global::System.Guid("bbfb84e5-3117-4022-8f6c-550d62ac1331");
        }
        public AeXACInventoryResults(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("bbfb84e5-3117-4022-8f6c-550d62ac1331");
        }
        public global::System.DateTime CollectionTime {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "Collection Time")));
            }
            set {
            }
        }
        /// <summary>
        /// FileCount unboxes to int, while TotalSize below is a string, so the two use different
        /// types and may need conversion before they can be combined.
        /// </summary>
        public int FileCount {
            get {
                return ((int)(GetValue("int", "File Count")));
            }
            set {
            }
        }
        /// <summary>
        /// TotalSize is returned as text, and no unit or numeric format is enforced.
        /// </summary>
        public string TotalSize {
            get {
                return ((string)(GetValue("string", "Total Size")));
            }
            set {
            }
        }
        public string Version {
            get {
                return ((string)(GetValue("string", "Version")));
            }
            set {
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a writable row with one string column.
    /// </summary>
    [global::System.Serializable]
    public class SoftwareLicenseOptions : BaseDataClass {
        public SoftwareLicenseOptions() {
            _dataClassTypeGuid = new global::System.Guid("33be67cd-30c9-4f58-bfc0-13412f730aac");
        }
        public SoftwareLicenseOptions(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("33be67cd-30c9-4f58-bfc0-13412f730aac");
        }
        /// <summary>
        /// The option is a string rather than a bool, so any text can be stored, and callers must
        /// interpret the value themselves.
        /// </summary>
        public string SkipMeteringCalculation {
            get {
                return ((string)(GetValue("string", "Skip Metering Calculation")));
            }
            set {
                SetValue("string", "Skip Metering Calculation", value);
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a writable row with three string columns. Each setter forwards to SetValue with its
    /// getter's key.
    /// </summary>
    [global::System.Serializable]
    public class AccountingCodeDetails : BaseDataClass {
        public AccountingCodeDetails() {
            _dataClassTypeGuid = new global::System.Guid("8f115972-f7be-4555-b5db-84fb68c7588c");
        }
        public AccountingCodeDetails(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("8f115972-f7be-4555-b5db-84fb68c7588c");
        }
        public string CostId {
            get {
                return ((string)(GetValue("string", "Cost Id")));
            }
            set {
                SetValue("string", "Cost Id", value);
            }
        }
        /// <summary>
        /// Depreciable is a string, not a bool, so the setter accepts any text.
        /// </summary>
        public string Depreciable {
            get {
                return ((string)(GetValue("string", "Depreciable")));
            }
            set {
                SetValue("string", "Depreciable", value);
            }
        }
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
                SetValue("string", "Description", value);
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps a writable line-item row with ten properties: four Guids, five strings and one int.
    /// Each setter calls SetValue with the same tag and key as its getter, so reads and writes
    /// address the same column.
    /// </summary>
    [global::System.Serializable]
    public class LineItems : BaseDataClass {
        public LineItems() {
            _dataClassTypeGuid = new global::System.Guid("f4f83fb4-cf1d-4eda-a91a-c24ac20b2c19");
        }
        public LineItems(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("f4f83fb4-cf1d-4eda-a91a-c24ac20b2c19");
        }
        /// <summary>
        /// "_CurrencyGuid" and "_ExchangeRate" keep a leading underscore in both the property names
        /// and the column keys.
        /// </summary>
        public global::System.Guid _CurrencyGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "_CurrencyGuid")));
            }
            set {
                SetValue("Guid", "_CurrencyGuid", value);
            }
        }
        /// <summary>
        /// The exchange rate is a string, so applying it to UnitCost or TaxAmount requires parsing
        /// both values.
        /// </summary>
        public string _ExchangeRate {
            get {
                return ((string)(GetValue("string", "_ExchangeRate")));
            }
            set {
                SetValue("string", "_ExchangeRate", value);
            }
        }
        /// <summary>
        /// The property is spelled CatalogItem, and its key is "Catalog Item" with a space. The
        /// value is a Guid, not a name.
        /// </summary>
        public global::System.Guid CatalogItem {
            get {
                return ((global::System.Guid)(GetValue("Guid", "Catalog Item")));
            }
            set {
                SetValue("Guid", "Catalog Item", value);
            }
        }
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
                SetValue("string", "Description", value);
            }
        }
        public string DisplayName {
            get {
                return ((string)(GetValue("string", "Display Name")));
            }
            set {
                SetValue("string", "Display Name", value);
            }
        }
        /// <summary>
        /// LineItemID is assigned through this setter like any other column. This class does not
        /// generate one, so a new instance holds whatever the row supplies.
        /// </summary>
        public global::System.Guid LineItemID {
            get {
                return ((global::System.Guid)(GetValue("Guid", "Line Item ID")));
            }
            set {
                SetValue("Guid", "Line Item ID", value);
            }
        }
        public global::System.Guid Owner {
            get {
                return ((global::System.Guid)(GetValue("Guid", "Owner")));
            }
            set {
                SetValue("Guid", "Owner", value);
            }
        }
        /// <summary>
        /// Quantity is the only int in this class. A null stored quantity throws on read, while
        /// SetValue receives value as a plain int.
        /// </summary>
        public int Quantity {
            get {
                return ((int)(GetValue("int", "Quantity")));
            }
            set {
                SetValue("int", "Quantity", value);
            }
        }
        public string TaxAmount {
            get {
                return ((string)(GetValue("string", "Tax Amount")));
            }
            set {
                SetValue("string", "Tax Amount", value);
            }
        }
        /// <summary>
        /// UnitCost is a string. For example, Quantity 3 with UnitCost "12.50" only gives a total
        /// after the caller parses the string, because this class does no arithmetic.
        /// </summary>
        public string UnitCost {
            get {
                return ((string)(GetValue("string", "Unit Cost")));
            }
            set {
                SetValue("string", "Unit Cost", value);
            }
        }
    }
}
namespace ElroLia {
    /// <summary>
    /// Wraps an adapter row with nineteen read-only columns. Index and two descriptions are
    /// strings, and the other sixteen are ints that unbox on read; every setter is empty.
    /// </summary>
    [global::System.Serializable]
    public class SNMPNWAdapters : BaseDataClass {
        public SNMPNWAdapters() {
            _dataClassTypeGuid = new global::System.Guid("4e4b16c4-1de4-4d18-93aa-148a899fdecf");
        }
        public SNMPNWAdapters(DataClassRowData data) : base(data) {
            _dataClassTypeGuid = new global::System.Guid("4e4b16c4-1de4-4d18-93aa-148a899fdecf");
        }
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
            }
        }
        public int Devices {
            get {
                return ((int)(GetValue("int", "Devices")));
            }
            set {
            }
        }
        /// <summary>
        /// DMA1, DMA2, Interrupt1 and Interrupt2 are read as separate int columns, and each throws
        /// on read if its stored value is null.
        /// </summary>
        public int DMA1 {
            get {
                return ((int)(GetValue("int", "DMA1")));
            }
            set {
            }
        }
        public int DMA2 {
            get {
                return ((int)(GetValue("int", "DMA2")));
            }
            set {
            }
        }
        public string DriverDescription {
            get {
                return ((string)(GetValue("string", "Driver Description")));
            }
            set {
            }
        }
        public int DriverMajorVersion {
            get {
                return ((int)(GetValue("int", "Driver Major Version")));
            }
            set {
            }
        }
        public int DriverMinorVersion {
            get {
                return ((int)(GetValue("int", "Driver Minor Version")));
            }
            set {
            }
        }
        /// <summary>
        /// Unlike the other numeric-looking columns here, Index is declared and fetched as a
        /// string, so ordering by it is alphabetical.
        /// </summary>
        public string Index {
            get {
                return ((string)(GetValue("string", "Index")));
            }
            set {
            }
        }
        public int Interrupt1 {
            get {
                return ((int)(GetValue("int", "Interrupt1")));
            }
            set {
            }
        }
        public int Interrupt2 {
            get {
                return ((int)(GetValue("int", "Interrupt2")));
            }
            set {
            }
        }
        /// <summary>
        /// Mem1 and its length are separate int columns, as are Mem2, Port1 and Port2 with theirs.
        /// This class does not combine a start with its length.
        /// </summary>
        public int Mem1 {
            get {
                return ((int)(GetValue("int", "Mem1")));
            }
            set {
            }
        }
        public int Mem1Len {
            get {
                return ((int)(GetValue("int", "Mem1 Len")));
            }
            set {
            }
        }
        public int Mem2 {
            get {
                return ((int)(GetValue("int", "Mem2")));
            }
            set {
            }
        }
        public int Mem2Len {
            get {
                return ((int)(GetValue("int", "Mem2 Len")));
            }
            set {
            }
        }
        public int Port1 {
            get {
                return ((int)(GetValue("int", "Port1")));
            }
            set {
            }
        }
        public int Port1Len {
            get {
                return ((int)(GetValue("int", "Port1 Len")));
            }
            set {
            }
        }
        public int Port2 {
            get {
                return ((int)(GetValue("int", "Port2")));
            }
            set {
            }
        }
        public int Port2Len {
            get {
                return ((int)(GetValue("int", "Port2 Len")));
            }
            set {
            }
        }
        /// <summary>
        /// Slot is the last int column. It unboxes like the others and throws if the stored value
        /// is null.
        /// </summary>
        public int Slot {
            get {
                return ((int)(GetValue("int", "Slot")));
            }
            set {
            }
        }
    }
}
