/*
 * Defines serializable, typed wrappers over rows of resource data classes, each one deriving from
 * BaseDataClass and declaring no fields of its own. Each class puts a fixed type GUID into the
 * inherited _dataClassTypeGuid field in both of its constructors. One constructor builds an
 * instance with no row, and the other wraps a DataClassRowData that is handed to the base
 * constructor first. Every property getter calls the inherited GetValue with a type tag and a
 * column key, then casts the result to the property's CLR type. RackUsage, Identity,
 * CurrencyDetails and SoftwarePurchaseSearchRule also pass assigned values to SetValue, using the
 * same tag and key as the matching getter.
 */
namespace ElroLia {
    using global::System;
    using Alvovio.Workflow.Core.ResourceModelService;
    [Serializable()]
    public class NSProductInstallation : BaseDataClass {
        
        /// <summary>
        /// The parameterless constructor only assigns this class's type GUID to the inherited
        /// _dataClassTypeGuid. No row data is supplied here, so what the getters return on such an
        /// instance depends entirely on BaseDataClass.
        /// </summary>
        public NSProductInstallation() {
             _dataClassTypeGuid = new Guid("3c575987-4a56-4987-8163-6c6d2a2293ab");
        }
        
        /// <summary>
        /// The row-wrapping constructor runs base(data) before its own body, so the GUID assigned
        /// here replaces any value the base constructor set. This literal must stay identical to
        /// the one in the parameterless constructor, or the two ways of building the object would
        /// carry different type GUIDs.
        /// </summary>
        public NSProductInstallation(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("3c575987-4a56-4987-8163-6c6d2a2293ab");
        }
        
        /// <summary>
        /// GetValue takes two arguments. The first is a type tag that must agree with the cast
        /// applied to the result. The second is the column key, which here is spelled exactly like
        /// the property.
        /// </summary>
        public string Action {
            get {
                return ((string)(GetValue("string", "Action")));
            }
            set {
            }
        }
        
        /// <summary>
        /// DateTime is a value type. If GetValue yields a boxed object, this cast succeeds only
        /// when the object is a DateTime, and a null cannot become a DateTime. The string
        /// properties of this class, by contrast, let a null pass straight through to the caller.
        /// </summary>
        public global::System.DateTime ActionDate {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "ActionDate")));
            }
            set {
            }
        }
        
        /// <summary>
        /// ProductGuid reads the "ProductGuid" key with the "Guid" tag, and the value-type cast
        /// rule described for ActionDate applies here as well.
        /// </summary>
        public global::System.Guid ProductGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "ProductGuid")));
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
        /// User is a single string column, read under the key "User" with no further processing.
        /// </summary>
        public string User {
            get {
                return ((string)(GetValue("string", "User")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Version is kept as text, so a value such as "2.10" is never compared or parsed
        /// numerically inside this class.
        /// </summary>
        public string Version {
            get {
                return ((string)(GetValue("string", "Version")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class RackUsage : BaseDataClass {
        
        /// <summary>
        /// The type GUID here differs from NSProductInstallation's GUID. Each class tags its rows
        /// only with its own literal, set identically in both constructors.
        /// </summary>
        public RackUsage() {
             _dataClassTypeGuid = new Guid("e74edbe6-3e59-4873-983a-02a3d5eb0b28");
        }
        
        public RackUsage(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("e74edbe6-3e59-4873-983a-02a3d5eb0b28");
        }
        
        /// <summary>
        /// Unlike NSProductInstallation, this class can be written to. The setter forwards the
        /// value to SetValue with the same "int" tag and the spaced key "End Rack Position" that
        /// the getter uses, so both point at one column. Editing either string on its own would
        /// make them address different columns.
        /// </summary>
        public int EndRackPosition {
            get {
                return ((int)(GetValue("int", "End Rack Position")));
            }
            set {
                SetValue("int", "End Rack Position", value);
            }
        }
        
        /// <summary>
        /// Network Resource is stored with the "Guid" tag. Reading and writing both use the key
        /// with its embedded space, not the property name.
        /// </summary>
        public global::System.Guid NetworkResource {
            get {
                return ((global::System.Guid)(GetValue("Guid", "Network Resource")));
            }
            set {
                SetValue("Guid", "Network Resource", value);
            }
        }
        /// <summary>
        /// Neither setter checks that StartRackPosition is at most EndRackPosition. For example,
        /// assigning 12 to the start and 4 to the end sends both values to SetValue unchanged.
        /// </summary>
        public int StartRackPosition {
            get {
                return ((int)(GetValue("int", "Start Rack Position")));
            }
            set {
                SetValue("int", "Start Rack Position", value);
            }
        }
    }
    [Serializable()]
    public class PPCOSOperatingSystem : BaseDataClass {
        
        public PPCOSOperatingSystem() {
             // This class has the same two-constructor pattern as the others, each constructor
             // assigning this class's own GUID literal after any base work.
             _dataClassTypeGuid = new Guid("0aece854-0ff1-dcdd-d532-d98e4b749dcf");
        }
        
        public PPCOSOperatingSystem(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("0aece854-0ff1-dcdd-d532-d98e4b749dcf");
        }
        
        /// <summary>
        /// The build number, major version and minor version are read as three separate int
        /// columns, while OSVersion is a separate string column. For example, a major of 6 and a
        /// minor of 1 are never combined into OSVersion here, and nothing keeps the four values
        /// consistent.
        /// </summary>
        public int OSBuildNumber {
            get {
                return ((int)(GetValue("int", "OS Build Number")));
            }
            set {
            }
        }
        
        public int OSMajorVersion {
            get {
                return ((int)(GetValue("int", "OS Major Version")));
            }
            set {
            }
        }
        
        public int OSMinorVersion {
            get {
                return ((int)(GetValue("int", "OS Minor Version")));
            }
            set {
            }
        }
        
        /// <summary>
        /// OSName uses the key "OS Name", which contains a space, as do the other keys in this
        /// class.
        /// </summary>
        public string OSName {
            get {
                return ((string)(GetValue("string", "OS Name")));
            }
            set {
            }
        }
        
        public string OSVersion {
            get {
                return ((string)(GetValue("string", "OS Version")));
            }
            set {
            }
        }
    }
    
    /// Dataclass to hold the details about each Virus Protection file
    [Serializable()]
    public class AeXSWVirusProtection : BaseDataClass {
        
        /// <summary>
        /// Both constructors give this class its own GUID literal. The properties that follow are
        /// read-through accessors over one file's row.
        /// </summary>
        public AeXSWVirusProtection() {
             _dataClassTypeGuid = new Guid("ce5e57f0-d09f-4b0a-9b5b-6e3ab0192208");
        }
        
        public AeXSWVirusProtection(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("ce5e57f0-d09f-4b0a-9b5b-6e3ab0192208");
        }
        
        /// <summary>
        /// Two independent DateTime columns exist, "Directory File Time" and "File Modification
        /// Time". Nothing here compares them or derives one from the other.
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
        /// <summary>
        /// This getter uses the same DateTime cast as DirectoryFileTime, reading the key "File
        /// Modification Time".
        /// </summary>
        public global::System.DateTime FileModificationTime {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "File Modification Time")));
            }
            set {
            }
        }
        /// <summary>
        /// FileName and FilePath are separate columns, and no path is built by joining them in this
        /// class. FileExtension is a third independent column as well.
        /// </summary>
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
        /// FileSize is typed int, so a value can be at most 2,147,483,647. The cast succeeds only
        /// if the column's value really is an int.
        /// </summary>
        public int FileSize {
            get {
                return ((int)(GetValue("int", "File Size")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Key spellings vary within this class: "File Name" contains a space, while
        /// "InternalName", "KnownAs" and "ProductName" do not. Each key is passed exactly as
        /// written.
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
        /// ProductVersion is text, read under a key without a space, unlike "Product Version" in
        /// SoftwareLicenseSoftwareProducts.
        /// </summary>
        public string ProductVersion {
            get {
                return ((string)(GetValue("string", "ProductVersion")));
            }
            set {
            }
        }
    }
    
    /// Dataclass to hold the PSExec status logging.
    [Serializable()]
    public class BrireRenRapidInstall : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID, the data-wrapping constructor doing so after
        /// base(data) has run.
        /// </summary>
        public BrireRenRapidInstall() {
             _dataClassTypeGuid = new Guid("03ab26fc-cc0b-42bf-a2aa-0f705020afe2");
        }
        
        public BrireRenRapidInstall(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("03ab26fc-cc0b-42bf-a2aa-0f705020afe2");
        }
        
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
            }
        }
        
        public string Name {
            get {
                return ((string)(GetValue("string", "Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// ReturnCode is read as an int and returned as stored. This class does not map it to or
        /// from Status.
        /// </summary>
        public int ReturnCode {
            get {
                return ((int)(GetValue("int", "ReturnCode")));
            }
            set {
            }
        }
        
        /// <summary>
        /// RIP_GUID uses the same string for the property name and the key, with the "Guid" tag and
        /// a value-type cast.
        /// </summary>
        public global::System.Guid RIP_GUID {
            get {
                return ((global::System.Guid)(GetValue("Guid", "RIP_GUID")));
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
        
        /// <summary>
        /// Time is a DateTime column. The cast requires the stored value to be a DateTime.
        /// </summary>
        public global::System.DateTime Time {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "Time")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Users is one string column, not a collection. Any list it holds stays packed in that
        /// single string.
        /// </summary>
        public string Users {
            get {
                return ((string)(GetValue("string", "Users")));
            }
            set {
            }
        }
    }
    
    /// Dataclass for storing PSEXEC status for commands on the ClientService.
    [Serializable()]
    public class ClientTransportStatus : BaseDataClass {
        
        /// <summary>
        /// Like the other classes, both constructors set the same GUID literal.
        /// </summary>
        public ClientTransportStatus() {
             _dataClassTypeGuid = new Guid("d27d6aba-56dd-40b0-91a3-d51914e3c4dd");
        }
        
        public ClientTransportStatus(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("d27d6aba-56dd-40b0-91a3-d51914e3c4dd");
        }
        
        /// <summary>
        /// EventId is read as an int. SourceName and Status are independent string columns next to
        /// it.
        /// </summary>
        public int EventId {
            get {
                return ((int)(GetValue("int", "EventId")));
            }
            set {
            }
        }
        
        public string SourceName {
            get {
                return ((string)(GetValue("string", "SourceName")));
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
    [Serializable()]
    public class Identity : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID. The class is one of the four whose setters
        /// write through SetValue.
        /// </summary>
        public Identity() {
             _dataClassTypeGuid = new Guid("cfbb6c2e-5240-4cf5-a764-868a44df708b");
        }
        
        public Identity(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("cfbb6c2e-5240-4cf5-a764-868a44df708b");
        }
        
        /// <summary>
        /// Barcode and LastBarcodeScan are written separately. Assigning Barcode does not touch
        /// LastBarcodeScan, so a caller that wants both updated must set each one.
        /// </summary>
        public string Barcode {
            get {
                return ((string)(GetValue("string", "Barcode")));
            }
            set {
                SetValue("string", "Barcode", value);
            }
        }
        
        /// <summary>
        /// The DateTime tag and the key "Last Barcode Scan" are shared by the getter and setter, so
        /// a value assigned here targets the same column the getter reads.
        /// </summary>
        public global::System.DateTime LastBarcodeScan {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "Last Barcode Scan")));
            }
            set {
                SetValue("DateTime", "Last Barcode Scan", value);
            }
        }
        /// <summary>
        /// The setter for SystemNumber writes under the spaced key "System Number", matching its
        /// getter.
        /// </summary>
        public string SystemNumber {
            get {
                return ((string)(GetValue("string", "System Number")));
            }
            set {
                SetValue("string", "System Number", value);
            }
        }
    }
    [Serializable()]
    public class AeXOSSystemDevices : BaseDataClass {
        
        /// <summary>
        /// Both constructors set the same GUID for this device row type.
        /// </summary>
        public AeXOSSystemDevices() {
             _dataClassTypeGuid = new Guid("48b1bf55-26d5-41ab-a507-0a711d55e307");
        }
        
        public AeXOSSystemDevices(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("48b1bf55-26d5-41ab-a507-0a711d55e307");
        }
        
        public string Class {
            get {
                return ((string)(GetValue("string", "Class")));
            }
            set {
            }
        }
        
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The key "Device ID" is also used by BrireRenSrvSCSIControllers.DeviceID. Each class
        /// reads it from its own row, tagged with its own GUID.
        /// </summary>
        public string DeviceID {
            get {
                return ((string)(GetValue("string", "Device ID")));
            }
            set {
            }
        }
        
        public string Enumeration {
            get {
                return ((string)(GetValue("string", "Enumeration")));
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
        /// <summary>
        /// Type is a plain string column. The property name hides nothing beyond the key "Type".
        /// </summary>
        public string Type {
            get {
                return ((string)(GetValue("string", "Type")));
            }
            set {
            }
        }
    }
    
    /// Storage for dataclass data for the BrireRenSrvSCSIControllers inventory script
    [Serializable()]
    public class BrireRenSrvSCSIControllers : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID after the base constructor has run.
        /// </summary>
        public BrireRenSrvSCSIControllers() {
             _dataClassTypeGuid = new Guid("63bc6846-04e8-4dac-9fc4-6ca94ae6243e");
        }
        
        public BrireRenSrvSCSIControllers(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("63bc6846-04e8-4dac-9fc4-6ca94ae6243e");
        }
        
        public string Availability {
            get {
                return ((string)(GetValue("string", "Availability")));
            }
            set {
            }
        }
        
        public string Caption {
            get {
                return ((string)(GetValue("string", "Caption")));
            }
            set {
            }
        }
        
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
            }
        }
        
        public string DeviceID {
            get {
                return ((string)(GetValue("string", "Device ID")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Driver Name is read as text under a spaced key, like most columns in this class.
        /// </summary>
        public string DriverName {
            get {
                return ((string)(GetValue("string", "Driver Name")));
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
        
        public string Name {
            get {
                return ((string)(GetValue("string", "Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The key "PNP Device ID" is kept separate from "Device ID". The two are read
        /// independently and never reconciled here.
        /// </summary>
        public string PNPDeviceID {
            get {
                return ((string)(GetValue("string", "PNP Device ID")));
            }
            set {
            }
        }
        
        public string ProtocolSupported {
            get {
                return ((string)(GetValue("string", "Protocol Supported")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Status and StatusInformation are two distinct columns, "Status" and "Status
        /// Information", and neither is derived from the other.
        /// </summary>
        public string Status {
            get {
                return ((string)(GetValue("string", "Status")));
            }
            set {
            }
        }
        
        public string StatusInformation {
            get {
                return ((string)(GetValue("string", "Status Information")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class D_SoftwareUpdate : BaseDataClass {
        
        /// <summary>
        /// Both constructors tag instances with this class's GUID.
        /// </summary>
        public D_SoftwareUpdate() {
             _dataClassTypeGuid = new Guid("78e7a87a-5d18-4ce5-8053-471ccb68130e");
        }
        
        public D_SoftwareUpdate(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("78e7a87a-5d18-4ce5-8053-471ccb68130e");
        }
        
        /// <summary>
        /// DownloadUrl and InfoUrl are returned as raw strings, with no parsing into Uri or other
        /// validation.
        /// </summary>
        public string DownloadUrl {
            get {
                return ((string)(GetValue("string", "DownloadUrl")));
            }
            set {
            }
        }
        
        /// <summary>
        /// FileDownloadPriority is an int. This class attaches no ordering rule to it.
        /// </summary>
        public int FileDownloadPriority {
            get {
                return ((int)(GetValue("int", "FileDownloadPriority")));
            }
            set {
            }
        }
        
        public string FileHash {
            get {
                return ((string)(GetValue("string", "FileHash")));
            }
            set {
            }
        }
        
        public string FileName {
            get {
                return ((string)(GetValue("string", "FileName")));
            }
            set {
            }
        }
        
        public string InfoUrl {
            get {
                return ((string)(GetValue("string", "InfoUrl")));
            }
            set {
            }
        }
        
        /// <summary>
        /// IsBinary, IsPrimaryDownload, RebootRequired and SecurityUpdate are typed string, not
        /// bool. Callers receive the stored text and have to compare strings rather than test a
        /// boolean.
        /// </summary>
        public string IsBinary {
            get {
                return ((string)(GetValue("string", "IsBinary")));
            }
            set {
            }
        }
        
        public string IsPrimaryDownload {
            get {
                return ((string)(GetValue("string", "IsPrimaryDownload")));
            }
            set {
            }
        }
        
        /// <summary>
        /// PatchSize is an int, so its range ends at 2,147,483,647. FileHash is a separate string
        /// with no link to the size.
        /// </summary>
        public int PatchSize {
            get {
                return ((int)(GetValue("int", "PatchSize")));
            }
            set {
            }
        }
        
        public string RebootRequired {
            get {
                return ((string)(GetValue("string", "RebootRequired")));
            }
            set {
            }
        }
        
        /// <summary>
        /// ReleaseDate uses the DateTime tag. The cast requires the stored value to be a DateTime.
        /// </summary>
        public global::System.DateTime ReleaseDate {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "ReleaseDate")));
            }
            set {
            }
        }
        public string SecurityUpdate {
            get {
                return ((string)(GetValue("string", "SecurityUpdate")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class AeXOSOperatingSystem : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID, which differs from PPCOSOperatingSystem's
        /// even though both carry an OSName column.
        /// </summary>
        public AeXOSOperatingSystem() {
             _dataClassTypeGuid = new Guid("98a172ee-4355-403e-bf05-edaf3b0ecb94");
        }
        
        public AeXOSOperatingSystem(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("98a172ee-4355-403e-bf05-edaf3b0ecb94");
        }
        
        public string Architecture {
            get {
                return ((string)(GetValue("string", "Architecture")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Build is a string here, while PPCOSOperatingSystem reads its build number as an int.
        /// Code that compares the two classes must convert explicitly.
        /// </summary>
        public string Build {
            get {
                return ((string)(GetValue("string", "Build")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Install Path, Product ID and Service Pack are read as text under spaced keys.
        /// </summary>
        public string InstallPath {
            get {
                return ((string)(GetValue("string", "Install Path")));
            }
            set {
            }
        }
        
        public string OSName {
            get {
                return ((string)(GetValue("string", "OS Name")));
            }
            set {
            }
        }
        
        public string ProductID {
            get {
                return ((string)(GetValue("string", "Product ID")));
            }
            set {
            }
        }
        
        public string ServicePack {
            get {
                return ((string)(GetValue("string", "Service Pack")));
            }
            set {
            }
        }
        /// <summary>
        /// Version is a string column, separate from Build and ServicePack, and is not assembled
        /// from them.
        /// </summary>
        public string Version {
            get {
                return ((string)(GetValue("string", "Version")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class PPCHWDisplay : BaseDataClass {
        
        /// <summary>
        /// Both constructors set this class's GUID literal.
        /// </summary>
        public PPCHWDisplay() {
             _dataClassTypeGuid = new Guid("fb6b354f-e422-fecd-1bcf-7c50e29fa513");
        }
        
        public PPCHWDisplay(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("fb6b354f-e422-fecd-1bcf-7c50e29fa513");
        }
        
        /// <summary>
        /// BitsRes, HorzRes and VertRes are three independent int columns. For example, 1024, 768
        /// and 32 are returned one by one and never formatted into a single resolution value here.
        /// </summary>
        public int BitsRes {
            get {
                return ((int)(GetValue("int", "BitsRes")));
            }
            set {
            }
        }
        
        public int HorzRes {
            get {
                return ((int)(GetValue("int", "HorzRes")));
            }
            set {
            }
        }
        
        public int VertRes {
            get {
                return ((int)(GetValue("int", "VertRes")));
            }
            set {
            }
        }
    }
    
    /// Storage for dataclass data for the AeXOSTCPIPChanges inventory script
    [Serializable()]
    public class AeXOSTCPIPChanges : BaseDataClass {
        
        /// <summary>
        /// The constructors tag each instance with this class's GUID.
        /// </summary>
        public AeXOSTCPIPChanges() {
             _dataClassTypeGuid = new Guid("0002e2ce-48b7-4e69-b102-95e55e95defb");
        }
        
        public AeXOSTCPIPChanges(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("0002e2ce-48b7-4e69-b102-95e55e95defb");
        }
        
        public string ComputerName {
            get {
                return ((string)(GetValue("string", "Computer Name")));
            }
            set {
            }
        }
        
        public string DefaultGateway {
            get {
                return ((string)(GetValue("string", "Default Gateway")));
            }
            set {
            }
        }
        
        public string Device {
            get {
                return ((string)(GetValue("string", "Device")));
            }
            set {
            }
        }
        
        /// <summary>
        /// DHCPEnabled is an int, not a bool, so the number is returned as stored and callers
        /// decide what each value means.
        /// </summary>
        public int DHCPEnabled {
            get {
                return ((int)(GetValue("int", "DHCPEnabled")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The IP Address, Subnet Mask and Default Gateway columns are plain strings. No address
        /// parsing or consistency check between them happens in this class.
        /// </summary>
        public string IPAddress {
            get {
                return ((string)(GetValue("string", "IP Address")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Last Modified is a DateTime read with a value-type cast, and it is independent of
        /// Status.
        /// </summary>
        public global::System.DateTime LastModified {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "Last Modified")));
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
        
        public string SubnetMask {
            get {
                return ((string)(GetValue("string", "Subnet Mask")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class D_SeverityRating : BaseDataClass {
        
        /// <summary>
        /// Both constructors assign this class's GUID.
        /// </summary>
        public D_SeverityRating() {
             _dataClassTypeGuid = new Guid("90daf86d-68fe-44be-ad4c-89948f8c152c");
        }
        
        public D_SeverityRating(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("90daf86d-68fe-44be-ad4c-89948f8c152c");
        }
        /// <summary>
        /// AdditionalInfo is the only property, a string read under a key that matches its name.
        /// </summary>
        public string AdditionalInfo {
            get {
                return ((string)(GetValue("string", "AdditionalInfo")));
            }
            set {
            }
        }
    }
    
    /// Dataclass to hold the network NIC card details.
    [Serializable()]
    public class BrireRenSrvNetworkNICDetails : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID. Every column here is read as a string.
        /// </summary>
        public BrireRenSrvNetworkNICDetails() {
             _dataClassTypeGuid = new Guid("53c81783-97d8-43e4-a683-e9a908136a5d");
        }
        
        public BrireRenSrvNetworkNICDetails(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("53c81783-97d8-43e4-a683-e9a908136a5d");
        }
        
        public string Driver {
            get {
                return ((string)(GetValue("string", "Driver")));
            }
            set {
            }
        }
        /// <summary>
        /// The key includes parentheses, "Link Speed (Mbps)", and the value is a string, so a speed
        /// like "1000" is never converted to a number here.
        /// </summary>
        public string LinkSpeedMbps {
            get {
                return ((string)(GetValue("string", "Link Speed (Mbps)")));
            }
            set {
            }
        }
        /// <summary>
        /// Link Speed Mode is a separate string column, read independently of LinkSpeedMbps.
        /// </summary>
        public string LinkSpeedMode {
            get {
                return ((string)(GetValue("string", "Link Speed Mode")));
            }
            set {
            }
        }
        public string Name {
            get {
                return ((string)(GetValue("string", "Name")));
            }
            set {
            }
        }
        public string NetworkCardStatus {
            get {
                return ((string)(GetValue("string", "Network Card Status")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class CurrencyDetails : BaseDataClass {
        
        /// <summary>
        /// Both constructors set this class's GUID literal.
        /// </summary>
        public CurrencyDetails() {
             _dataClassTypeGuid = new Guid("e4a1b972-4aee-4a21-bca5-d90188557e64");
        }
        
        public CurrencyDetails(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("e4a1b972-4aee-4a21-bca5-d90188557e64");
        }
        
        /// <summary>
        /// CurrencyCode is the only column, and it is writable: the setter passes the value to
        /// SetValue with the same tag and key as the getter.
        /// </summary>
        public string CurrencyCode {
            get {
                return ((string)(GetValue("string", "CurrencyCode")));
            }
            set {
                SetValue("string", "CurrencyCode", value);
            }
        }
    }
    
    /// Dataclass to hold the data from the Software License SML scanner
    [Serializable()]
    public class SoftwareLicenseSoftwareProducts : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID. All of its properties are read-through
        /// accessors.
        /// </summary>
        public SoftwareLicenseSoftwareProducts() {
             _dataClassTypeGuid = new Guid("62415156-0cfa-4a31-8c5e-f66746108220");
        }
        
        public SoftwareLicenseSoftwareProducts(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("62415156-0cfa-4a31-8c5e-f66746108220");
        }
        
        public string FileName {
            get {
                return ((string)(GetValue("string", "File Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Installations, PossibleSurplus, Usage and UsagePreviousMonth are each read from their
        /// own int column. For example, Installations 50 and Usage 30 do not produce a
        /// PossibleSurplus of 20 inside this class; that value is whatever the row holds.
        /// </summary>
        public int Installations {
            get {
                return ((int)(GetValue("int", "Installations")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Unlike most keys in this class, "LastEvaluationDate" has no spaces, and it is passed
        /// exactly as written.
        /// </summary>
        public global::System.DateTime LastEvaluationDate {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "LastEvaluationDate")));
            }
            set {
            }
        }
        
        public int PossibleSurplus {
            get {
                return ((int)(GetValue("int", "Possible Surplus")));
            }
            set {
            }
        }
        
        public string ProductID {
            get {
                return ((string)(GetValue("string", "Product ID")));
            }
            set {
            }
        }
        
        public string ProductName {
            get {
                return ((string)(GetValue("string", "Product Name")));
            }
            set {
            }
        }
        
        public string ProductRule {
            get {
                return ((string)(GetValue("string", "Product Rule")));
            }
            set {
            }
        }
        
        /// <summary>
        /// ProductRuleId (an int) and ProductRule (a string) are separate columns, and neither is
        /// looked up from the other here.
        /// </summary>
        public int ProductRuleId {
            get {
                return ((int)(GetValue("int", "ProductRuleId")));
            }
            set {
            }
        }
        
        public string ProductVersion {
            get {
                return ((string)(GetValue("string", "Product Version")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Scope Collection is read with the "Guid" tag and cast to Guid.
        /// </summary>
        public global::System.Guid ScopeCollection {
            get {
                return ((global::System.Guid)(GetValue("Guid", "Scope Collection")));
            }
            set {
            }
        }
        
        public int Usage {
            get {
                return ((int)(GetValue("int", "Usage")));
            }
            set {
            }
        }
        
        public int UsagePreviousMonth {
            get {
                return ((int)(GetValue("int", "Usage Previous Month")));
            }
            set {
            }
        }
        /// <summary>
        /// Version and ProductVersion come from two distinct keys, "Version" and "Product Version",
        /// and are not reconciled.
        /// </summary>
        public string Version {
            get {
                return ((string)(GetValue("string", "Version")));
            }
            set {
            }
        }
    }
    
    /// Dataclass to hold network interface details - SNMP Discovery Methods
    [Serializable()]
    public class SNMPInterfaces : BaseDataClass {
        
        /// <summary>
        /// Both constructors assign this class's GUID.
        /// </summary>
        public SNMPInterfaces() {
             _dataClassTypeGuid = new Guid("095cb9fc-dc9e-460f-9994-331c6d8c7d17");
        }
        
        public SNMPInterfaces(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("095cb9fc-dc9e-460f-9994-331c6d8c7d17");
        }
        
        /// <summary>
        /// AdminStatus and Status are separate string columns, and this class does not compare
        /// them.
        /// </summary>
        public string AdminStatus {
            get {
                return ((string)(GetValue("string", "AdminStatus")));
            }
            set {
            }
        }
        
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Index is an int read as stored. It is not checked for uniqueness within this class.
        /// </summary>
        public int Index {
            get {
                return ((int)(GetValue("int", "Index")));
            }
            set {
            }
        }
        
        public string MacAddress {
            get {
                return ((string)(GetValue("string", "MacAddress")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Speed is typed int, which caps it at 2,147,483,647. The cast requires the stored value
        /// to be an int.
        /// </summary>
        public int Speed {
            get {
                return ((int)(GetValue("int", "Speed")));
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
        public string Type {
            get {
                return ((string)(GetValue("string", "Type")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class SoftwarePurchaseSearchRule : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID. Every property here is writable through
        /// SetValue.
        /// </summary>
        public SoftwarePurchaseSearchRule() {
             _dataClassTypeGuid = new Guid("2eace792-40b0-44c7-9d38-209b23e048aa");
        }
        
        public SoftwarePurchaseSearchRule(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("2eace792-40b0-44c7-9d38-209b23e048aa");
        }
        
        /// <summary>
        /// Exclude is written and read as a string under the key "Exclude". It is not interpreted
        /// inside this class.
        /// </summary>
        public string Exclude {
            get {
                return ((string)(GetValue("string", "Exclude")));
            }
            set {
                SetValue("string", "Exclude", value);
            }
        }
        
        /// <summary>
        /// The keys "Product Name" and "Product Version" match those used in
        /// SoftwareLicenseSoftwareProducts, but this class's rows carry a different type GUID.
        /// </summary>
        public string ProductName {
            get {
                return ((string)(GetValue("string", "Product Name")));
            }
            set {
                SetValue("string", "Product Name", value);
            }
        }
        public string ProductVersion {
            get {
                return ((string)(GetValue("string", "Product Version")));
            }
            set {
                SetValue("string", "Product Version", value);
            }
        }
    }
    
    /// Storage for dataclass data for the AeXHWPCMCIADevices inventory script
    [Serializable()]
    public class AeXHWPCMCIADevices : BaseDataClass {
        
        /// <summary>
        /// Both constructors tag instances with this class's GUID.
        /// </summary>
        public AeXHWPCMCIADevices() {
             _dataClassTypeGuid = new Guid("f8de43a7-cb6c-460f-a62c-187648d40311");
        }
        
        public AeXHWPCMCIADevices(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("f8de43a7-cb6c-460f-a62c-187648d40311");
        }
        
        public string Class {
            get {
                return ((string)(GetValue("string", "Class")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Compatible IDs and Hardware ID are read as single strings. Any multiple values stay in
        /// that one string.
        /// </summary>
        public string CompatibleIDs {
            get {
                return ((string)(GetValue("string", "Compatible IDs")));
            }
            set {
            }
        }
        
        public string DeviceDescription {
            get {
                return ((string)(GetValue("string", "Device Description")));
            }
            set {
            }
        }
        
        public string Driver {
            get {
                return ((string)(GetValue("string", "Driver")));
            }
            set {
            }
        }
        
        public string HardwareID {
            get {
                return ((string)(GetValue("string", "Hardware ID")));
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
        /// <summary>
        /// The key is written "Port name" with a lowercase n, unlike the other keys here, and
        /// GetValue receives it exactly as written.
        /// </summary>
        public string PortName {
            get {
                return ((string)(GetValue("string", "Port name")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class ProcessList : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID.
        /// </summary>
        public ProcessList() {
             _dataClassTypeGuid = new Guid("b9f1a21b-d234-b90a-6a19-27a6a96b60cf");
        }
        
        public ProcessList(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("b9f1a21b-d234-b90a-6a19-27a6a96b60cf");
        }
        
        public string CMD {
            get {
                return ((string)(GetValue("string", "CMD")));
            }
            set {
            }
        }
        
        /// <summary>
        /// PID and TIME are strings rather than numbers or times, so values are returned as text
        /// without conversion.
        /// </summary>
        public string PID {
            get {
                return ((string)(GetValue("string", "PID")));
            }
            set {
            }
        }
        
        public string TIME {
            get {
                return ((string)(GetValue("string", "TIME")));
            }
            set {
            }
        }
        public string TTY {
            get {
                return ((string)(GetValue("string", "TTY")));
            }
            set {
            }
        }
    }
    
    /// Storage for dataclass data for the AeXHWMemoryModules inventory script
    [Serializable()]
    public class AeXHWMemoryModules : BaseDataClass {
        
        /// <summary>
        /// Both constructors set this class's GUID literal.
        /// </summary>
        public AeXHWMemoryModules() {
             _dataClassTypeGuid = new Guid("e0539f77-d96d-47f3-ac7b-898a1b133155");
        }
        
        public AeXHWMemoryModules(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("e0539f77-d96d-47f3-ac7b-898a1b133155");
        }
        
        /// <summary>
        /// Size is a string, so arithmetic over modules, such as summing sizes, needs an explicit
        /// conversion outside this class.
        /// </summary>
        public string Size {
            get {
                return ((string)(GetValue("string", "Size")));
            }
            set {
            }
        }
        
        public string Socket {
            get {
                return ((string)(GetValue("string", "Socket")));
            }
            set {
            }
        }
        public string Type {
            get {
                return ((string)(GetValue("string", "Type")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class NSResourceDiscovery : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID.
        /// </summary>
        public NSResourceDiscovery() {
             _dataClassTypeGuid = new Guid("3605a133-1c49-4178-9b06-731f1fd80740");
        }
        
        public NSResourceDiscovery(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("3605a133-1c49-4178-9b06-731f1fd80740");
        }
        
        public global::System.Guid DiscoveryEventGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "DiscoveryEventGuid")));
            }
            set {
            }
        }
        
        public string DiscoveryMethod {
            get {
                return ((string)(GetValue("string", "DiscoveryMethod")));
            }
            set {
            }
        }
        
        /// <summary>
        /// NewDiscoveryCount and the two rediscovery counts are read from independent int columns.
        /// No total is computed here.
        /// </summary>
        public int NewDiscoveryCount {
            get {
                return ((int)(GetValue("int", "NewDiscoveryCount")));
            }
            set {
            }
        }
        
        public int RediscoveredChanagedCount {
            get {
                return ((int)(GetValue("int", "RediscoveredChanagedCount")));
            }
            set {
            }
        }
        
        public int RediscoveredUnchanagedCount {
            get {
                return ((int)(GetValue("int", "RediscoveredUnchanagedCount")));
            }
            set {
            }
        }
        
        /// <summary>
        /// StartTime and TimeTakenSecs are stored separately, and this class derives no end time
        /// from them.
        /// </summary>
        public global::System.DateTime StartTime {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "StartTime")));
            }
            set {
            }
        }
        public int TimeTakenSecs {
            get {
                return ((int)(GetValue("int", "TimeTakenSecs")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class AeXOSIIS : BaseDataClass {
        
        /// <summary>
        /// Both constructors assign this class's GUID.
        /// </summary>
        public AeXOSIIS() {
             _dataClassTypeGuid = new Guid("779f20b7-b48f-4968-abb5-29642ca639e0");
        }
        
        public AeXOSIIS(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("779f20b7-b48f-4968-abb5-29642ca639e0");
        }
        
        public string AccessDeniedMessage {
            get {
                return ((string)(GetValue("string", "Access Denied Message")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Major Version and Minor Version are separate ints. For example, 7 and 5 are never joined
        /// into a version string here.
        /// </summary>
        public int MajorVersion {
            get {
                return ((int)(GetValue("int", "Major Version")));
            }
            set {
            }
        }
        public int MinorVersion {
            get {
                return ((int)(GetValue("int", "Minor Version")));
            }
            set {
            }
        }
    }
    [Serializable()]
    public class BrireRenSrvExchangeServer : BaseDataClass {
        
        /// <summary>
        /// The constructors assign this class's GUID. All of its columns are read as strings.
        /// </summary>
        public BrireRenSrvExchangeServer() {
             _dataClassTypeGuid = new Guid("636a1387-205a-4c64-956c-ee80a740c9ab");
        }
        
        public BrireRenSrvExchangeServer(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("636a1387-205a-4c64-956c-ee80a740c9ab");
        }
        
        public string FQDN {
            get {
                return ((string)(GetValue("string", "FQDN")));
            }
            set {
            }
        }
        
        /// <summary>
        /// MessageTrackingEnabled and SubjectLoggingEnabled are strings, not booleans, so callers
        /// must compare the stored text.
        /// </summary>
        public string MessageTrackingEnabled {
            get {
                return ((string)(GetValue("string", "Message Tracking Enabled")));
            }
            set {
            }
        }
        
        public string Name {
            get {
                return ((string)(GetValue("string", "Name")));
            }
            set {
            }
        }
        
        public string SiteName {
            get {
                return ((string)(GetValue("string", "Site Name")));
            }
            set {
            }
        }
        
        public string SubjectLoggingEnabled {
            get {
                return ((string)(GetValue("string", "Subject Logging Enabled")));
            }
            set {
            }
        }
        
        public string Type {
            get {
                return ((string)(GetValue("string", "Type")));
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
    [Serializable()]
    public class Users : BaseDataClass {
        
        /// <summary>
        /// Both constructors assign this class's GUID.
        /// </summary>
        public Users() {
             _dataClassTypeGuid = new Guid("18f37f67-b3b1-4b4a-8851-d100696c93aa");
        }
        
        public Users(DataClassRowData data) : 
                base(data) {
             _dataClassTypeGuid = new Guid("18f37f67-b3b1-4b4a-8851-d100696c93aa");
        }
        
        public string FullName {
            get {
                return ((string)(GetValue("string", "Full Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// GroupID and UserID are read as ints under spaced keys. This class does not resolve
        /// either one to a name.
        /// </summary>
        public int GroupID {
            get {
                return ((int)(GetValue("int", "Group ID")));
            }
            set {
            }
        }
        
        public string HomeDirectory {
            get {
                return ((string)(GetValue("string", "Home Directory")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Login Name, Full Name, Home Directory and Login Shell are independent string columns,
        /// each read under its spaced key.
        /// </summary>
        public string LoginName {
            get {
                return ((string)(GetValue("string", "Login Name")));
            }
            set {
            }
        }
        
        public string LoginShell {
            get {
                return ((string)(GetValue("string", "Login Shell")));
            }
            set {
            }
        }
        
        public string Password {
            get {
                return ((string)(GetValue("string", "Password")));
            }
            set {
            }
        }
        public int UserID {
            get {
                return ((int)(GetValue("int", "User ID")));
            }
            set {
            }
        }
    }
}
