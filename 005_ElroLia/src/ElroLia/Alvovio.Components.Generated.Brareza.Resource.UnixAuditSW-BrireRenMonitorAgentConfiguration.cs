/*
 * Wraps rows of named data classes in typed C# classes, one class per data class, each reading
 * column values by key and casting them to the property type. Every class derives from
 * BaseDataClass and stamps its own fixed Guid into the inherited _dataClassTypeGuid field in both
 * constructors. Each property getter calls the inherited GetValue with a type tag ("string",
 * "int", "DateTime" or "Guid") and a column key, then casts the returned object. A row enters
 * through the DataClassRowData constructor, which hands it to the base class before the Guid is
 * assigned. In every class except CostItems the set accessors have empty bodies, so assignments
 * leave the stored value as it was; CostItems alone passes writes to SetValue with the same tag
 * and key its getter reads.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Core.ResourceServices;
using JalteZa.Framework;
using JalteZa.Framework.StandardTasks;

namespace ElroLia {
    /// <summary>
    /// Exposes thirteen read-only columns. Its keys use the spaced form, such as "Product Name" and
    /// "File Size", while AeXSWApple spells the same ideas as "ProductName" and "ProductVersion",
    /// so keys can't be copied between classes unchanged.
    /// </summary>
    [global::System.Serializable()]
    public class UnixAuditSW : BaseDataClass {
        
        /// <summary>
        /// The implicit parameterless base constructor runs first and no row is supplied here, so
        /// only the type Guid is set. Any later GetValue call depends on whatever the base class
        /// holds after that.
        /// </summary>
        public UnixAuditSW() {
            _dataClassTypeGuid = new global::System.Guid("a5cddde5-0e64-4732-aced-7660d4bf8c91");
        }
        
        /// <summary>
        /// base(data) runs before this body, so the Guid assignment below happens last and replaces
        /// anything the base constructor put in _dataClassTypeGuid. The literal matches the one in
        /// the parameterless constructor, so the type Guid is the same whichever constructor builds
        /// the object.
        /// </summary>
        public UnixAuditSW(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("a5cddde5-0e64-4732-aced-7660d4bf8c91");
        }
        
        public string FileAttributes {
            get {
                // A string cast lets null through unchanged, so a missing value reaches callers as
                // null rather than an exception. An object of any other type makes the cast throw
                // InvalidCastException.
                return ((string)(GetValue("string", "File Attributes")));
            }
            // The body is empty, so FileAttributes = x compiles and runs but changes nothing. A
            // later read still returns whatever GetValue supplies.
            set {
            }
        }
        
        public string FileCRC {
            get {
                return ((string)(GetValue("string", "File CRC")));
            }
            set {
            }
        }
        
        public global::System.DateTime FileCreatedDate {
            get {
                // The unboxing cast to DateTime throws NullReferenceException if GetValue returns
                // null, and InvalidCastException for any boxed type other than DateTime. No
                // time-zone or Kind adjustment happens in this getter.
                return ((global::System.DateTime)(GetValue("DateTime", "File Created Date")));
            }
            set {
            }
        }
        
        public global::System.DateTime FileModifiedDate {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "File Modified Date")));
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
        
        public string FileOwner {
            get {
                return ((string)(GetValue("string", "File Owner")));
            }
            set {
            }
        }
        
        public string FileOwnerGroup {
            get {
                return ((string)(GetValue("string", "File Owner Group")));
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
        /// Unboxing to int needs a boxed Int32 exactly: a boxed long holding 5 still throws
        /// InvalidCastException. The int range stops at 2,147,483,647, so a size of 3,221,225,472
        /// can't be returned through this property.
        /// </summary>
        public int FileSize {
            get {
                return ((int)(GetValue("int", "File Size")));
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
        
        public string ProductDescription {
            get {
                return ((string)(GetValue("string", "Product Description")));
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
        
        public string ProductVersion {
            get {
                return ((string)(GetValue("string", "Product Version")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Three columns, one string and two ints. The "Instance Name" key is also read by
    /// BrireRenSrvMSSQLServerDatabases, so a caller matching rows of the two classes compares these
    /// two strings.
    /// </summary>
    [global::System.Serializable()]
    public class BrireRenSrvMSSQLServerProcessors : BaseDataClass {
        
        public BrireRenSrvMSSQLServerProcessors() {
            _dataClassTypeGuid = new global::System.Guid("9394092b-b087-4c13-89bc-6090db5eb507");
        }
        
        public BrireRenSrvMSSQLServerProcessors(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("9394092b-b087-4c13-89bc-6090db5eb507");
        }
        
        public string InstanceName {
            get {
                return ((string)(GetValue("string", "Instance Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Both int getters here unbox directly, so a null or non-Int32 value throws instead of
        /// defaulting to zero.
        /// </summary>
        public int Processors {
            get {
                return ((int)(GetValue("int", "Processors")));
            }
            set {
            }
        }
        
        public int ThreadsAllocated {
            get {
                return ((int)(GetValue("int", "Threads Allocated")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Two string columns whose keys equal the property names with no spaces. The getter checks no
    /// address format: whatever string GetValue returns, including an empty one, is passed on.
    /// </summary>
    [global::System.Serializable()]
    public class GlobalNetworkPrinterDetails : BaseDataClass {
        
        public GlobalNetworkPrinterDetails() {
            _dataClassTypeGuid = new global::System.Guid("e797a137-2f67-4bcf-a889-7c77c9444d61");
        }
        
        public GlobalNetworkPrinterDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("e797a137-2f67-4bcf-a889-7c77c9444d61");
        }
        
        public string MACAddress {
            get {
                return ((string)(GetValue("string", "MACAddress")));
            }
            set {
            }
        }
        
        public string NetworkAddress {
            get {
                return ((string)(GetValue("string", "NetworkAddress")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Ten columns of mixed types. BytesReceived, BytesSent and ProcessingTime come back as
    /// strings, so numeric use needs parsing first, for example long.Parse("1048576") yields
    /// 1048576. ConnectionCount is the only int.
    /// </summary>
    [global::System.Serializable()]
    public class BrireRenPackageServerIISStatus : BaseDataClass {
        
        public BrireRenPackageServerIISStatus() {
            _dataClassTypeGuid = new global::System.Guid("a025fb56-b24a-46f6-b86b-17e245e4e64d");
        }
        
        public BrireRenPackageServerIISStatus(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("a025fb56-b24a-46f6-b86b-17e245e4e64d");
        }
        
        /// <summary>
        /// Kept as a string rather than a number, so comparing two rows with string.Compare orders
        /// "900" after "1200". Parse both before comparing.
        /// </summary>
        public string BytesReceived {
            get {
                return ((string)(GetValue("string", "BytesReceived")));
            }
            set {
            }
        }
        
        public string BytesSent {
            get {
                return ((string)(GetValue("string", "BytesSent")));
            }
            set {
            }
        }
        
        public int ConnectionCount {
            get {
                return ((int)(GetValue("int", "ConnectionCount")));
            }
            set {
            }
        }
        
        /// <summary>
        /// No duration is computed from StartTime and EndTime here. A caller doing EndTime -
        /// StartTime gets a TimeSpan, for example 10:00:00 to 10:02:30 gives 00:02:30. The result
        /// is negative if the stored end precedes the start.
        /// </summary>
        public global::System.DateTime EndTime {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "EndTime")));
            }
            set {
            }
        }
        
        public global::System.Guid PackageId {
            get {
                // Unboxing to Guid throws NullReferenceException on a null result. Guid.Empty
                // appears only if that value itself is returned.
                return ((global::System.Guid)(GetValue("Guid", "PackageId")));
            }
            set {
            }
        }
        
        public string PackageName {
            get {
                return ((string)(GetValue("string", "PackageName")));
            }
            set {
            }
        }
        
        public string PackageServer {
            get {
                return ((string)(GetValue("string", "PackageServer")));
            }
            set {
            }
        }
        
        public string ProcessingTime {
            get {
                return ((string)(GetValue("string", "ProcessingTime")));
            }
            set {
            }
        }
        
        public global::System.DateTime StartTime {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "StartTime")));
            }
            set {
            }
        }
        
        public string URL {
            get {
                return ((string)(GetValue("string", "URL")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Fourteen read-only columns. The class has the same keys and type tags as AeXSWOSComponents
    /// but a different type Guid. The two share no type beyond BaseDataClass, so code handling both
    /// must do so separately or through that base.
    /// </summary>
    [global::System.Serializable()]
    public class AeXSWApple : BaseDataClass {
        
        /// <summary>
        /// No row is given, so only the type Guid is assigned, after the implicit base constructor.
        /// </summary>
        public AeXSWApple() {
            _dataClassTypeGuid = new global::System.Guid("db997c09-169e-4d6b-9d2d-96606b9db079");
        }
        
        /// <summary>
        /// The Guid assignment follows base(data) and overrides any type Guid the base constructor
        /// set from the row.
        /// </summary>
        public AeXSWApple(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("db997c09-169e-4d6b-9d2d-96606b9db079");
        }
        
        /// <summary>
        /// Like every DateTime getter here, this unboxes and throws on null. A caller that can see
        /// a missing time should catch that or check the row before reading.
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
        
        public int FileSize {
            get {
                return ((int)(GetValue("int", "File Size")));
            }
            set {
            }
        }
        
        /// <summary>
        /// This class mixes key styles: "File Name" and "File Size" have spaces, while
        /// "InternalName", "KnownAs" and "ProductName" don't. Each literal must be kept exactly as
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
        
        public string ProductVersion {
            get {
                return ((string)(GetValue("string", "ProductVersion")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Eleven read-only columns, all read with the "string" tag. Date-like values stay text, and no
    /// parsing or validation happens in the getters.
    /// </summary>
    [global::System.Serializable()]
    public class AeXOSQuickFixEngineering : BaseDataClass {
        
        public AeXOSQuickFixEngineering() {
            _dataClassTypeGuid = new global::System.Guid("8df88dc1-8109-4abd-8ba5-c93966560ce7");
        }
        
        public AeXOSQuickFixEngineering(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("8df88dc1-8109-4abd-8ba5-c93966560ce7");
        }
        
        public string Caption {
            get {
                return ((string)(GetValue("string", "Caption")));
            }
            set {
            }
        }
        
        public string CSName {
            get {
                return ((string)(GetValue("string", "CS Name")));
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
        
        public string FixComments {
            get {
                return ((string)(GetValue("string", "Fix Comments")));
            }
            set {
            }
        }
        
        public string HotfixID {
            get {
                return ((string)(GetValue("string", "Hotfix ID")));
            }
            set {
            }
        }
        
        public string InstalledBy {
            get {
                return ((string)(GetValue("string", "Installed By")));
            }
            set {
            }
        }
        
        /// <summary>
        /// "Installed Date" and "Installed On" are both strings. Sorting or comparing them as dates
        /// needs DateTime.TryParse with a known format and culture; a plain string sort puts
        /// "10/1/2020" before "9/1/2020".
        /// </summary>
        public string InstalledDate {
            get {
                return ((string)(GetValue("string", "Installed Date")));
            }
            set {
            }
        }
        
        public string InstalledOn {
            get {
                return ((string)(GetValue("string", "Installed On")));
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
        
        public string ServicePackInEffect {
            get {
                return ((string)(GetValue("string", "Service Pack In Effect")));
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
    
    /// <summary>
    /// Six columns: three Guids, one DateTime, one int and one string. Each non-string getter
    /// unboxes, so null or mismatched values throw rather than defaulting.
    /// </summary>
    [global::System.Serializable()]
    public class NSClientConfigGeneration : BaseDataClass {
        
        public NSClientConfigGeneration() {
            _dataClassTypeGuid = new global::System.Guid("7f9e3bda-2d55-4079-9502-87b157eb90f9");
        }
        
        public NSClientConfigGeneration(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("7f9e3bda-2d55-4079-9502-87b157eb90f9");
        }
        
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
        
        public global::System.Guid RequestGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "RequestGuid")));
            }
            set {
            }
        }
        
        public global::System.Guid ResourceGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "ResourceGuid")));
            }
            set {
            }
        }
        
        public global::System.DateTime StartTime {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "StartTime")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Read as a plain int with no unit applied. Any conversion to a time span is up to the
        /// caller.
        /// </summary>
        public int TickCount {
            get {
                return ((int)(GetValue("int", "TickCount")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Eight columns, five of them ints. Version parts arrive as separate ints, so compare them
    /// numerically, for example (4, 11) against (4, 2) gives 11 &gt; 2. Comparing the joined text
    /// "4.11" with "4.2" ordinally puts "4.11" first.
    /// </summary>
    [global::System.Serializable()]
    public class SNMPNWNLM : BaseDataClass {
        
        public SNMPNWNLM() {
            _dataClassTypeGuid = new global::System.Guid("a47a761b-832e-49e5-96eb-1bd0bf5bc5b9");
        }
        
        public SNMPNWNLM(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("a47a761b-832e-49e5-96eb-1bd0bf5bc5b9");
        }
        
        public string Description {
            get {
                return ((string)(GetValue("string", "Description")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The int unboxing throws InvalidCastException if the stored value is boxed as any other
        /// numeric type.
        /// </summary>
        public int Index {
            get {
                return ((int)(GetValue("int", "Index")));
            }
            set {
            }
        }
        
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
        
        public string Name {
            get {
                return ((string)(GetValue("string", "Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Unlike the int version parts, the release date is returned as raw text, with no DateTime
        /// conversion.
        /// </summary>
        public string ReleaseDate {
            get {
                return ((string)(GetValue("string", "Release Date")));
            }
            set {
            }
        }
        
        public int Revision {
            get {
                return ((int)(GetValue("int", "Revision")));
            }
            set {
            }
        }
        
        public int TotalMemory {
            get {
                return ((int)(GetValue("int", "Total Memory")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Nine columns: eight ints and CSDDescription as a string. The version ints can be combined by
    /// the caller, as in new Version(MajorVersion, MinorVersion, BuildNumber), so 6, 1, 7601
    /// becomes 6.1.7601, which compares lower than 10.0.19041.
    /// </summary>
    [global::System.Serializable()]
    public class WindowsOperatingSystem : BaseDataClass {
        
        public WindowsOperatingSystem() {
            _dataClassTypeGuid = new global::System.Guid("2a5937e2-2bbd-45ee-8db9-235c1724a230");
        }
        
        public WindowsOperatingSystem(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("2a5937e2-2bbd-45ee-8db9-235c1724a230");
        }
        
        public int BuildNumber {
            get {
                return ((int)(GetValue("int", "BuildNumber")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The only string column in the class, so it alone can come back as null without throwing.
        /// </summary>
        public string CSDDescription {
            get {
                return ((string)(GetValue("string", "CSDDescription")));
            }
            set {
            }
        }
        
        public int MajorVersion {
            get {
                return ((int)(GetValue("int", "MajorVersion")));
            }
            set {
            }
        }
        
        public int MinorVersion {
            get {
                return ((int)(GetValue("int", "MinorVersion")));
            }
            set {
            }
        }
        
        public int PlatformId {
            get {
                return ((int)(GetValue("int", "PlatformId")));
            }
            set {
            }
        }
        
        public int ProductType {
            get {
                return ((int)(GetValue("int", "ProductType")));
            }
            set {
            }
        }
        
        public int ServicePackMajor {
            get {
                return ((int)(GetValue("int", "ServicePackMajor")));
            }
            set {
            }
        }
        
        public int ServicePackMinor {
            get {
                return ((int)(GetValue("int", "ServicePackMinor")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Returned as a signed int, so a stored value with the top bit set reads as negative.
        /// Bitwise tests on it still work on the raw bits.
        /// </summary>
        public int SuiteMask {
            get {
                return ((int)(GetValue("int", "SuiteMask")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Reads the same fourteen keys with the same type tags as AeXSWApple, but stamps a different
    /// type Guid. Changes to one key list don't carry over to the other.
    /// </summary>
    [global::System.Serializable()]
    public class AeXSWOSComponents : BaseDataClass {
        
        /// <summary>
        /// Only the type Guid is set. No row data is attached by this constructor.
        /// </summary>
        public AeXSWOSComponents() {
            _dataClassTypeGuid = new global::System.Guid("3bd6d767-1bce-4f2c-939a-f8f3e6822dd7");
        }
        
        /// <summary>
        /// The row reaches the base constructor first, and then the Guid is written, so this
        /// literal wins over anything stored during base(data).
        /// </summary>
        public AeXSWOSComponents(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("3bd6d767-1bce-4f2c-939a-f8f3e6822dd7");
        }
        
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
        /// Subject to the same Int32 unboxing rule and 2,147,483,647 ceiling as the other FileSize
        /// getters.
        /// </summary>
        public int FileSize {
            get {
                return ((int)(GetValue("int", "File Size")));
            }
            set {
            }
        }
        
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
        
        public string ProductVersion {
            get {
                return ((string)(GetValue("string", "ProductVersion")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Nine columns, each read with the "string" tag. Settings that look like on/off flags, such as
    /// PowerdownAfterShutdown, come back as text, so a caller testing them must decide which
    /// strings count as true.
    /// </summary>
    [global::System.Serializable()]
    public class AeXOSWindowsNT : BaseDataClass {
        
        public AeXOSWindowsNT() {
            _dataClassTypeGuid = new global::System.Guid("234cf250-1acd-4467-a69b-41f53a3b9aaf");
        }
        
        public AeXOSWindowsNT(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("234cf250-1acd-4467-a69b-41f53a3b9aaf");
        }
        
        public string AppInitDLLs {
            get {
                return ((string)(GetValue("string", "AppInit DLLs")));
            }
            set {
            }
        }
        
        public string DefaultLoginDomain {
            get {
                return ((string)(GetValue("string", "Default Login Domain")));
            }
            set {
            }
        }
        
        public string DefaultUserName {
            get {
                return ((string)(GetValue("string", "Default User Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The key keeps lower-case "in time" inside "Just in time Debugger". The literal must
        /// match exactly as written, whatever casing the property name uses.
        /// </summary>
        public string JustInTimeDebugger {
            get {
                return ((string)(GetValue("string", "Just in time Debugger")));
            }
            set {
            }
        }
        
        public string LogonLegalNoticeText {
            get {
                return ((string)(GetValue("string", "Logon Legal Notice Text")));
            }
            set {
            }
        }
        
        public string NetWareCompatibleWorkstationServiceInstalled {
            get {
                return ((string)(GetValue("string", "NetWare Compatible Workstation Service Installed")));
            }
            set {
            }
        }
        
        public string PowerdownAfterShutdown {
            get {
                return ((string)(GetValue("string", "Powerdown After Shutdown")));
            }
            set {
            }
        }
        
        public string Shell {
            get {
                return ((string)(GetValue("string", "Shell")));
            }
            set {
            }
        }
        
        public string ShutdownWithoutLogon {
            get {
                return ((string)(GetValue("string", "Shutdown Without Logon")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Ten columns: six ints and four strings. Space figures are ints with no unit in the key. A
    /// caller computing percent free as FreeSpace * 100 / Size in int arithmetic overflows once
    /// FreeSpace passes 21,474,836 (30,000,000 × 100 is 3,000,000,000). It also divides by zero
    /// when Size is 0, so widen to long and check Size first.
    /// </summary>
    [global::System.Serializable()]
    public class SNMPNWVolume : BaseDataClass {
        
        public SNMPNWVolume() {
            _dataClassTypeGuid = new global::System.Guid("cc64743b-3712-43ff-8679-8c17576f84a3");
        }
        
        public SNMPNWVolume(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("cc64743b-3712-43ff-8679-8c17576f84a3");
        }
        
        public int BlockSize {
            get {
                return ((int)(GetValue("int", "Block Size")));
            }
            set {
            }
        }
        
        public string DSName {
            get {
                return ((string)(GetValue("string", "DS Name")));
            }
            set {
            }
        }
        
        public string Filesystem {
            get {
                return ((string)(GetValue("string", "Filesystem")));
            }
            set {
            }
        }
        
        public int FreeableSpace {
            get {
                return ((int)(GetValue("int", "Freeable Space")));
            }
            set {
            }
        }
        
        public int FreeSpace {
            get {
                return ((int)(GetValue("int", "Free Space")));
            }
            set {
            }
        }
        
        public int ID {
            get {
                return ((int)(GetValue("int", "ID")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Returned as a string rather than a bool, so callers test its text themselves.
        /// </summary>
        public string Mounted {
            get {
                return ((string)(GetValue("string", "Mounted")));
            }
            set {
            }
        }
        
        public int Namespaces {
            get {
                return ((int)(GetValue("int", "Namespaces")));
            }
            set {
            }
        }
        
        public string PhysicalName {
            get {
                return ((string)(GetValue("string", "Physical Name")));
            }
            set {
            }
        }
        
        public int Size {
            get {
                return ((int)(GetValue("int", "Size")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// The one class whose setters write: all nine properties pass assignments to SetValue with the
    /// same type tag and key their getters use. A value written and then read travels through one
    /// key in both directions.
    /// </summary>
    [global::System.Serializable()]
    public class CostItems : BaseDataClass {
        
        /// <summary>
        /// Only the type Guid is set. A CostItems built this way starts with no row from this
        /// constructor, so reads before any SetValue depend on the base class state.
        /// </summary>
        public CostItems() {
            _dataClassTypeGuid = new global::System.Guid("60b43197-35f3-45a3-a8a7-999370cbd1b9");
        }
        
        /// <summary>
        /// The base class receives the row first. The Guid assignment afterwards overrides any type
        /// Guid taken from it.
        /// </summary>
        public CostItems(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("60b43197-35f3-45a3-a8a7-999370cbd1b9");
        }
        
        public global::System.Guid _CurrencyGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "_CurrencyGuid")));
            }
            set {
              // The Guid is boxed to object for SetValue under the same "Guid" tag and
              // "_CurrencyGuid" key as the getter. Changing either literal on only one side would
              // make reads and writes pass different keys.
              SetValue("Guid", "_CurrencyGuid", value);
            }
        }
        
        /// <summary>
        /// The rate is kept as text. Numeric use needs an explicit parse with a fixed culture,
        /// since "0,9" and "0.9" parse differently under different cultures.
        /// </summary>
        public string _ExchangeRate {
            get {
                return ((string)(GetValue("string", "_ExchangeRate")));
            }
            set {
              SetValue("string", "_ExchangeRate", value);
            }
        }
        
        public global::System.Guid AccountingCode {
            get {
                return ((global::System.Guid)(GetValue("Guid", "Accounting Code")));
            }
            set {
              SetValue("Guid", "Accounting Code", value);
            }
        }
        
        /// <summary>
        /// Amount is a string, not a decimal. decimal.Parse("1,234.50",
        /// CultureInfo.InvariantCulture) gives 1234.50, but a culture that uses a comma as its
        /// decimal separator may reject that text or read it differently. No parse happens in this
        /// setter, so any text is accepted as stored.
        /// </summary>
        public string Amount {
            get {
                return ((string)(GetValue("string", "Amount")));
            }
            set {
              SetValue("string", "Amount", value);
            }
        }
        
        public global::System.DateTime Date {
            get {
                return ((global::System.DateTime)(GetValue("DateTime", "Date")));
            }
            set {
              // The DateTime is boxed with its Kind, and no conversion to UTC or local time is
              // made on the way to SetValue.
              SetValue("DateTime", "Date", value);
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
        
        public global::System.Guid PurchaseOrder {
            get {
                return ((global::System.Guid)(GetValue("Guid", "Purchase Order")));
            }
            set {
              SetValue("Guid", "Purchase Order", value);
            }
        }
        
        public string Status {
            get {
                return ((string)(GetValue("string", "Status")));
            }
            set {
              SetValue("string", "Status", value);
            }
        }
        
        /// <summary>
        /// Here Type is a Guid, while Drive.Type reads a string under the same key name. The same
        /// key literal carries different type tags in different classes.
        /// </summary>
        public global::System.Guid Type {
            get {
                return ((global::System.Guid)(GetValue("Guid", "Type")));
            }
            set {
              SetValue("Guid", "Type", value);
            }
        }
    }
    
    /// <summary>
    /// A single string column. The getter returns null unchanged, and the setter ignores
    /// assignments.
    /// </summary>
    [global::System.Serializable()]
    public class AeXACRoles : BaseDataClass {
        
        public AeXACRoles() {
            _dataClassTypeGuid = new global::System.Guid("c961bfd7-07dc-40fb-b216-34b86dd20d82");
        }
        
        public AeXACRoles(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("c961bfd7-07dc-40fb-b216-34b86dd20d82");
        }
        
        public string Role {
            get {
                return ((string)(GetValue("string", "Role")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Nine columns: six ints and three strings. Multiplying the int geometry values together in
    /// int arithmetic overflows quickly: 1024 × 255 × 63 × 512 is 8,422,686,720, far beyond
    /// 2,147,483,647. Cast to long before multiplying.
    /// </summary>
    [global::System.Serializable()]
    public class Drive : BaseDataClass {
        
        public Drive() {
            _dataClassTypeGuid = new global::System.Guid("be098964-206b-4d0d-9793-38c1b3bec006");
        }
        
        public Drive(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("be098964-206b-4d0d-9793-38c1b3bec006");
        }
        
        public int BytesPerSector {
            get {
                return ((int)(GetValue("int", "Bytes per Sector")));
            }
            set {
            }
        }
        
        public string ControllerType {
            get {
                return ((string)(GetValue("string", "Controller Type")));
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
        
        public string Name {
            get {
                return ((string)(GetValue("string", "Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The property name and key literal are used exactly as written. Renaming either one alone
        /// would change what callers or GetValue see.
        /// </summary>
        public int SectorsPerTack {
            get {
                return ((int)(GetValue("int", "Sectors per Tack")));
            }
            set {
            }
        }
        
        public int SectorsPerUnit {
            get {
                return ((int)(GetValue("int", "Sectors per Unit")));
            }
            set {
            }
        }
        
        public int TotalCylinders {
            get {
                return ((int)(GetValue("int", "Total Cylinders")));
            }
            set {
            }
        }
        
        public int TracksPerCylinder {
            get {
                return ((int)(GetValue("int", "Tracks per Cylinder")));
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
    
    /// <summary>
    /// Two Guid columns and one string. The Guid getters throw on a null result, while ViewName
    /// passes null through.
    /// </summary>
    [global::System.Serializable()]
    public class VADetails : BaseDataClass {
        
        public VADetails() {
            _dataClassTypeGuid = new global::System.Guid("535a457c-4ad8-4714-952b-0b7c8cf94726");
        }
        
        public VADetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("535a457c-4ad8-4714-952b-0b7c8cf94726");
        }
        
        public global::System.Guid AssociationTypeGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "AssociationTypeGuid")));
            }
            set {
            }
        }
        
        public global::System.Guid ProductGuid {
            get {
                return ((global::System.Guid)(GetValue("Guid", "ProductGuid")));
            }
            set {
            }
        }
        
        public string ViewName {
            get {
                return ((string)(GetValue("string", "ViewName")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Eleven columns: ten strings and one int. Sizes keyed with "(MB)" come back as strings, so
    /// numeric comparison or arithmetic needs a parse first, for example double.Parse("512.5",
    /// CultureInfo.InvariantCulture) gives 512.5.
    /// </summary>
    [global::System.Serializable()]
    public class BrireRenSrvMSSQLServerDatabases : BaseDataClass {
        
        public BrireRenSrvMSSQLServerDatabases() {
            _dataClassTypeGuid = new global::System.Guid("bec28516-b324-4494-8953-6dd984540a4a");
        }
        
        public BrireRenSrvMSSQLServerDatabases(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("bec28516-b324-4494-8953-6dd984540a4a");
        }
        
        public string AutomaticallyGrowFile {
            get {
                return ((string)(GetValue("string", "Automatically Grow File")));
            }
            set {
            }
        }
        
        public string Collation {
            get {
                return ((string)(GetValue("string", "Collation")));
            }
            set {
            }
        }
        
        public string DatabaseName {
            get {
                return ((string)(GetValue("string", "Database Name")));
            }
            set {
            }
        }
        
        public string DataFileGrowthMode {
            get {
                return ((string)(GetValue("string", "Data File Growth Mode")));
            }
            set {
            }
        }
        
        public string DataFileGrowthSize {
            get {
                return ((string)(GetValue("string", "Data File Growth Size")));
            }
            set {
            }
        }
        
        public string DataFilePath {
            get {
                return ((string)(GetValue("string", "Data File Path")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The key includes " (MB)" with a space and parentheses, which the property name drops.
        /// Edits must keep the literal intact.
        /// </summary>
        public string DataFileSizeMB {
            get {
                return ((string)(GetValue("string", "Data File Size (MB)")));
            }
            set {
            }
        }
        
        public string DBOwner {
            get {
                return ((string)(GetValue("string", "DB Owner")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Same key as BrireRenSrvMSSQLServerProcessors.InstanceName, so matching the two classes
        /// means comparing these strings, with ordinal equality unless the caller picks otherwise.
        /// </summary>
        public string InstanceName {
            get {
                return ((string)(GetValue("string", "Instance Name")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The only int column here. It unboxes directly, so a null value throws rather than
        /// yielding 0.
        /// </summary>
        public int NumberOfUsers {
            get {
                return ((int)(GetValue("int", "Number Of Users")));
            }
            set {
            }
        }
        
        public string SpaceAvailableMB {
            get {
                return ((string)(GetValue("string", "Space Available (MB)")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Two string columns, both returned as stored with no check against a fixed set of values.
    /// </summary>
    [global::System.Serializable()]
    public class BrireRenPushStatus : BaseDataClass {
        
        public BrireRenPushStatus() {
            _dataClassTypeGuid = new global::System.Guid("c88f1209-18ed-436c-b245-06c77557d364");
        }
        
        public BrireRenPushStatus(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("c88f1209-18ed-436c-b245-06c77557d364");
        }
        
        public string Action {
            get {
                return ((string)(GetValue("string", "Action")));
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
    
    /// <summary>
    /// A single string column. This class has the same two-constructor Guid pattern as the rest,
    /// and only its literal differs.
    /// </summary>
    [global::System.Serializable()]
    public class CronWeekly : BaseDataClass {
        
        public CronWeekly() {
            _dataClassTypeGuid = new global::System.Guid("80ed5e20-8102-103d-2d06-65d80e3b8678");
        }
        
        public CronWeekly(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("80ed5e20-8102-103d-2d06-65d80e3b8678");
        }
        
        public string ScriptName {
            get {
                return ((string)(GetValue("string", "ScriptName")));
            }
            set {
            }
        }
    }
    
    /// <summary>
    /// Twenty read-only columns: sixteen ints and four strings. Many keys name a unit in
    /// parentheses, such as minutes, seconds, milliseconds or Days, but each getter returns the raw
    /// int. Callers must apply the unit themselves and must not mix values across properties
    /// without converting.
    /// </summary>
    [global::System.Serializable()]
    public class BrireRenMonitorAgentConfiguration : BaseDataClass {
        
        public BrireRenMonitorAgentConfiguration() {
            _dataClassTypeGuid = new global::System.Guid("fe55086b-5fa9-4557-a55f-e17b07d8f1e0");
        }
        
        public BrireRenMonitorAgentConfiguration(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("fe55086b-5fa9-4557-a55f-e17b07d8f1e0");
        }
        
        /// <summary>
        /// The key begins with an underscore and contains spaces and a slash that the property name
        /// leaves out. Edits must change the literal, not rely on the name.
        /// </summary>
        public string _DellOpenManageTCPIPURL {
            get {
                return ((string)(GetValue("string", "_Dell OpenManage TCP/IP URL")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Returned in minutes as stored. For a timer a caller would use TimeSpan.FromMinutes, so
        /// 15 becomes 00:15:00.
        /// </summary>
        public int ApplicationDetectionIntervalminutes {
            get {
                return ((int)(GetValue("int", "Application Detection Interval (minutes)")));
            }
            set {
            }
        }
        
        public int MaximumConcurrentConnections {
            get {
                return ((int)(GetValue("int", "Maximum Concurrent Connections")));
            }
            set {
            }
        }
        
        /// <summary>
        /// A millisecond value: 500 here means half a second, so TimeSpan.FromMilliseconds(500)
        /// gives 00:00:00.5000000. Don't treat it like the minute and second properties.
        /// </summary>
        public int MetricInitializationIntervalmilliseconds {
            get {
                return ((int)(GetValue("int", "Metric Initialization Interval (milliseconds)")));
            }
            set {
            }
        }
        
        public int MetricPollingThreads {
            get {
                return ((int)(GetValue("int", "Metric Polling Threads")));
            }
            set {
            }
        }
        
        public int PerformanceLogCloseIntervalminutes {
            get {
                return ((int)(GetValue("int", "Performance Log Close Interval (minutes)")));
            }
            set {
            }
        }
        
        /// <summary>
        /// A seconds value, so 30 maps to TimeSpan.FromSeconds(30). It's unrelated in scale to the
        /// minute-based upload and close intervals.
        /// </summary>
        public int PerformanceLogIntervalseconds {
            get {
                return ((int)(GetValue("int", "Performance Log Interval (seconds)")));
            }
            set {
            }
        }
        
        /// <summary>
        /// Counted in days by its key, so 7 corresponds to TimeSpan.FromDays(7).
        /// </summary>
        public int PerformanceLogPurgePeriodDays {
            get {
                return ((int)(GetValue("int", "Performance Log Purge Period (Days)")));
            }
            set {
            }
        }
        
        public int PerformanceLogUploadIntervalminutes {
            get {
                return ((int)(GetValue("int", "Performance Log Upload Interval (minutes)")));
            }
            set {
            }
        }
        
        public int ProcessLogIntervalseconds {
            get {
                return ((int)(GetValue("int", "Process Log Interval (seconds)")));
            }
            set {
            }
        }
        
        public int RuleEvaluationThreads {
            get {
                return ((int)(GetValue("int", "Rule Evaluation Threads")));
            }
            set {
            }
        }
        
        public int RuleInitializationIntervalmilliseconds {
            get {
                return ((int)(GetValue("int", "Rule Initialization Interval (milliseconds)")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The key literal ends in a trailing space, "Save Performance Logs ", unlike the property
        /// name. The space is part of the string sent to GetValue. The value is an int, not a bool,
        /// and no mapping to true or false is done here.
        /// </summary>
        public int SavePerformanceLogs {
            get {
                return ((int)(GetValue("int", "Save Performance Logs ")));
            }
            set {
            }
        }
        
        public string SNMPCommunity {
            get {
                return ((string)(GetValue("string", "SNMP Community")));
            }
            set {
            }
        }
        
        public string SQLDatabase {
            get {
                return ((string)(GetValue("string", "SQL Database")));
            }
            set {
            }
        }
        
        public string SQLServer {
            get {
                return ((string)(GetValue("string", "SQL Server")));
            }
            set {
            }
        }
        
        /// <summary>
        /// The getter does no range check, so any int passes, including values above 65535. Giving
        /// such a value to the IPEndPoint constructor makes it throw ArgumentOutOfRangeException.
        /// </summary>
        public int TCPIPListeningPort {
            get {
                return ((int)(GetValue("int", "TCP/IP listening Port")));
            }
            set {
            }
        }
        
        /// <summary>
        /// This key and the one below differ only in their parenthesised suffix, "(Event)" versus
        /// "(NS)". Swapping them would silently read the other column.
        /// </summary>
        public int UnavailableMetricNotificationEvent {
            get {
                return ((int)(GetValue("int", "Unavailable Metric Notification (Event)")));
            }
            set {
            }
        }
        
        public int UnavailableMetricNotificationNS {
            get {
                return ((int)(GetValue("int", "Unavailable Metric Notification (NS)")));
            }
            set {
            }
        }
        
        /// <summary>
        /// As with SavePerformanceLogs, the key carries a trailing space that must be kept, and the
        /// int is returned with no conversion to a flag.
        /// </summary>
        public int UploadPerformanceLogs {
            get {
                return ((int)(GetValue("int", "Upload Performance Logs ")));
            }
            set {
            }
        }
    }
}
