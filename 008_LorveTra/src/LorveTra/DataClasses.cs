/*
 * Builds new records and empty record arrays for a set of record types, and reports each record's
 * System.Type. Each handler derives from JalteZa.Core.Data.AbstractDataHandler and also declares
 * IMultipleValueDataHandler. Each handler overrides the same three members in the same way.
 * CreateNew returns either a zero-length typed array or one newly constructed record, depending on
 * its flag. DataType returns the record's Type, and CanConvertFrom returns false for whatever type
 * it is given. No handler declares fields, so these overrides share no state and need no
 * particular call order.
 */
namespace LorveTra {
    
    
    /// <summary>
    /// D_SoftwareComponentDataHandler
    /// </summary>
    public class D_SoftwareComponentDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Returns object, so the caller must cast the result. Passing true gives a
        /// D_SoftwareComponent[] whose Length is 0. Passing false gives one D_SoftwareComponent
        /// built by its parameterless constructor.
        /// </summary>
        public override object CreateNew(bool array) {
            // Comparing with true is the same as testing the flag alone. A bool cannot be null, so
            // exactly one of the two branches runs.
            if ((array == true)) {
                // new T[0] allocates a new empty array on every call, so two calls never return
                // the same reference. Arrays cannot grow, so storing records requires building a
                // larger array.
                return new D_SoftwareComponent[0];
            }
            else {
                return new D_SoftwareComponent();
            }
        }
        
        /// <summary>
        /// Must name the same type that CreateNew builds. If the two drifted apart,
        /// CreateNew(false) would return an object that is not an instance of DataType.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(D_SoftwareComponent);
            }
        }
        
        /// <summary>
        /// Returns false for any argument, including null, because the parameter is never read.
        /// This override reports no other type as convertible into D_SoftwareComponent.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// SoftwareProductVersionDataHandler
    /// </summary>
    public class SoftwareProductVersionDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The flag picks the shape of the result. CreateNew(true) is a SoftwareProductVersion[]
        /// with no elements, and CreateNew(false) is one new SoftwareProductVersion. Both are
        /// returned typed as object.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new SoftwareProductVersion[0];
            }
            else {
                return new SoftwareProductVersion();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareProductVersion);
            }
        }
        
        /// <summary>
        /// This overrides a protected member, so only the handler and its subclasses can call it.
        /// The constant false holds for whatever type is asked about.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// WindowsInventoryRuleProviderDataHandler
    /// </summary>
    public class WindowsInventoryRuleProviderDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// For CreateNew(true), result is WindowsInventoryRuleProvider[] holds and its Length is 0.
        /// For CreateNew(false), result is WindowsInventoryRuleProvider holds instead.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new WindowsInventoryRuleProvider[0];
            }
            else {
                return new WindowsInventoryRuleProvider();
            }
        }
        
        /// <summary>
        /// typeof is resolved at compile time and yields the same Type object on each read, so this
        /// getter allocates nothing.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(WindowsInventoryRuleProvider);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// ServiceDetailsDataHandler
    /// </summary>
    public class ServiceDetailsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // The true branch is the array case. Swapping the two returns would hand array callers
            // a single ServiceDetails, and any cast to ServiceDetails[] would fail.
            if ((array == true)) {
                return new ServiceDetails[0];
            }
            else {
                return new ServiceDetails();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(ServiceDetails);
            }
        }
        
        /// <summary>
        /// The type argument is ignored, so even typeof(ServiceDetails) itself gets false here.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// UPSDetailsDataHandler
    /// </summary>
    public class UPSDetailsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // An empty array is returned rather than null, so a caller can read Length or iterate
            // without a null check. A foreach over it runs zero times.
            if ((array == true)) {
                return new UPSDetails[0];
            }
            else {
                return new UPSDetails();
            }
        }
        
        /// <summary>
        /// DataType is a get-only override, so the reported type cannot be changed on an instance.
        /// Changing it means editing this return together with both branches of CreateNew.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(UPSDetails);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// VMGuestDataHandler
    /// </summary>
    public class VMGuestDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Both results are new objects that the caller owns, and nothing is cached in the handler.
        /// Modifying a returned VMGuest therefore has no effect on a later CreateNew(false).
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new VMGuest[0];
            }
            else {
                return new VMGuest();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(VMGuest);
            }
        }
        
        /// <summary>
        /// The answer does not depend on the argument. typeof(string), typeof(VMGuest) and null all
        /// get false.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// DataProviderStatusDataHandler
    /// </summary>
    public class DataProviderStatusDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// CreateNew(true) gives a DataProviderStatus[] of Length 0. CreateNew(false) gives a
        /// DataProviderStatus whose members hold whatever its parameterless constructor sets.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new DataProviderStatus[0];
            }
            else {
                return new DataProviderStatus();
            }
        }
        
        /// <summary>
        /// A caller holding only this handler can learn the record type here, without calling
        /// CreateNew and inspecting the result with GetType.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(DataProviderStatus);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// StandardContractInformationDataHandler
    /// </summary>
    public class StandardContractInformationDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// If the parameterless StandardContractInformation constructor throws, the exception
        /// propagates out of CreateNew(false) unhandled. The array branch runs no constructor,
        /// because new T[0] creates no elements.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new StandardContractInformation[0];
            }
            else {
                return new StandardContractInformation();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(StandardContractInformation);
            }
        }
        
        /// <summary>
        /// The type parameter is unused, so this method cannot fail on null and performs no
        /// reflection.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// GlobalActiveDirectoryDetailsDataHandler
    /// </summary>
    public class GlobalActiveDirectoryDetailsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The result's shape depends only on the flag. There is no input to validate, and the only
        /// failure path is the GlobalActiveDirectoryDetails constructor.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new GlobalActiveDirectoryDetails[0];
            }
            else {
                return new GlobalActiveDirectoryDetails();
            }
        }
        
        /// <summary>
        /// For CreateNew(false), this value equals result.GetType(). For CreateNew(true), it equals
        /// result.GetType().GetElementType().
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(GlobalActiveDirectoryDetails);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// AccountingCodeDetailsDataHandler
    /// </summary>
    public class AccountingCodeDetailsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// A zero-length AccountingCodeDetails[] is still a typed object. An is check against
        /// AccountingCodeDetails[] succeeds on it even though it holds nothing.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new AccountingCodeDetails[0];
            }
            else {
                return new AccountingCodeDetails();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(AccountingCodeDetails);
            }
        }
        
        /// <summary>
        /// Because this returns false, this override never reports a value of another type as
        /// convertible to AccountingCodeDetails.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// ComputerSystemDataHandler
    /// </summary>
    public class ComputerSystemDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The two results differ in kind. Casting CreateNew(true) to ComputerSystem throws
        /// InvalidCastException, and so does casting CreateNew(false) to ComputerSystem[].
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new ComputerSystem[0];
            }
            else {
                return new ComputerSystem();
            }
        }
        
        /// <summary>
        /// Reading DataType has no side effects and costs only a constant return, so callers may
        /// query it repeatedly.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(ComputerSystem);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// NSNewComputerDiscoveredDataHandler
    /// </summary>
    public class NSNewComputerDiscoveredDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // The explicit == true adds nothing over the bare flag. Removing it would not change
            // which branch runs.
            if ((array == true)) {
                return new NSNewComputerDiscovered[0];
            }
            else {
                return new NSNewComputerDiscovered();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(NSNewComputerDiscovered);
            }
        }
        
        /// <summary>
        /// A subclass of NSNewComputerDiscovered passed in as type still gets false, because the
        /// inheritance of type is never examined.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// PMSeverityRatingDataHandler
    /// </summary>
    public class PMSeverityRatingDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Each call builds its result anew. Ten calls with false yield ten separate
        /// NSNewComputerDiscovered-style records, here PMSeverityRating objects. Ten calls with
        /// true yield ten separate empty arrays.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new PMSeverityRating[0];
            }
            else {
                return new PMSeverityRating();
            }
        }
        
        /// <summary>
        /// Changing PMSeverityRating here alone would make the reported type disagree with what
        /// CreateNew returns.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(PMSeverityRating);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// AeXSWDPackageSummaryDataHandler
    /// </summary>
    public class AeXSWDPackageSummaryDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            if ((array == true)) {
                // The literal 0 is the array length. A positive size such as 3 would create three
                // slots holding default values, not three constructed records.
                return new AeXSWDPackageSummary[0];
            }
            else {
                return new AeXSWDPackageSummary();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(AeXSWDPackageSummary);
            }
        }
        
        /// <summary>
        /// As written, no type is accepted here. A subclass could override this method again to
        /// accept some types.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// ProviderReferenceDataHandler
    /// </summary>
    public class ProviderReferenceDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// CreateNew(true) returns new ProviderReference[0] with Length 0, and CreateNew(false)
        /// returns new ProviderReference(). No third outcome exists, because bool has only two
        /// values.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new ProviderReference[0];
            }
            else {
                return new ProviderReference();
            }
        }
        
        /// <summary>
        /// Besides CreateNew, this is the only member of the handler that names ProviderReference.
        /// Renaming or retyping the record means updating both.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(ProviderReference);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// DisplayControllerDataHandler
    /// </summary>
    public class DisplayControllerDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // Each branch returns, so no statement runs after the if. The else keyword only groups
            // the second return and is not needed for the result.
            if ((array == true)) {
                return new DisplayController[0];
            }
            else {
                return new DisplayController();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(DisplayController);
            }
        }
        
        /// <summary>
        /// The result does not vary with type, so a caller can rely on this handler answering
        /// false.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// CatalogBundleDetailsDataHandler
    /// </summary>
    public class CatalogBundleDetailsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // The empty CatalogBundleDetails[] carries its element type at run time. Code
            // inspecting it can still learn what it would hold, even with no elements.
            if ((array == true)) {
                return new CatalogBundleDetails[0];
            }
            else {
                return new CatalogBundleDetails();
            }
        }
        
        /// <summary>
        /// Returns the record type, not the array type. A caller wanting the array type can derive
        /// it from this value, for example with MakeArrayType.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(CatalogBundleDetails);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// LinuxOperatingSystemDataHandler
    /// </summary>
    public class LinuxOperatingSystemDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Neither branch reads handler state, so this override needs no earlier setup call on the
        /// handler.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new LinuxOperatingSystem[0];
            }
            else {
                return new LinuxOperatingSystem();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(LinuxOperatingSystem);
            }
        }
        
        /// <summary>
        /// Returns a constant, so the result cannot change between calls or depend on the order in
        /// which types are asked about.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// D_SeverityRatingDataHandler
    /// </summary>
    public class D_SeverityRatingDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // Only a true flag takes the array branch. False, the only other value, falls through
            // to the single D_SeverityRating.
            if ((array == true)) {
                return new D_SeverityRating[0];
            }
            else {
                return new D_SeverityRating();
            }
        }
        
        /// <summary>
        /// D_SeverityRating and D_SoftwareComponent are different types with separate handlers.
        /// When copying a handler, all three type references must be switched together.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(D_SeverityRating);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// PlugAndPlayEntityWindowsDataHandler
    /// </summary>
    public class PlugAndPlayEntityWindowsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// This method never returns null. One branch yields an empty PlugAndPlayEntityWindows[],
        /// and the other yields a constructed object.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new PlugAndPlayEntityWindows[0];
            }
            else {
                return new PlugAndPlayEntityWindows();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(PlugAndPlayEntityWindows);
            }
        }
        
        /// <summary>
        /// The constant result means no PlugAndPlayEntityWindows value is ever produced here from
        /// another type.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// OOBBroadcomASFSecurityDataHandler
    /// </summary>
    public class OOBBroadcomASFSecurityDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The true form has zero slots to write into. Holding, for example, three records of this
        /// type needs a new array of length 3, filled by the caller.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new OOBBroadcomASFSecurity[0];
            }
            else {
                return new OOBBroadcomASFSecurity();
            }
        }
        
        /// <summary>
        /// DataType is the element type even for the array form. Comparing it directly with the
        /// type of CreateNew(true) gives false, while comparing it with that type's element type
        /// gives true.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(OOBBroadcomASFSecurity);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// OSFileResourceComponentDataHandler
    /// </summary>
    public class OSFileResourceComponentDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Allocation is the only work done. With false, the cost is that of the
        /// OSFileResourceComponent parameterless constructor, and with true, that of one
        /// zero-length array.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new OSFileResourceComponent[0];
            }
            else {
                return new OSFileResourceComponent();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(OSFileResourceComponent);
            }
        }
        
        /// <summary>
        /// The argument is never read, so an unknown or unrelated type produces the same false as a
        /// closely related one.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// TaskSummaryByTaskDataHandler
    /// </summary>
    public class TaskSummaryByTaskDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // A false flag skips the array branch entirely and constructs exactly one
            // TaskSummaryByTask.
            if ((array == true)) {
                return new TaskSummaryByTask[0];
            }
            else {
                return new TaskSummaryByTask();
            }
        }
        
        /// <summary>
        /// typeof(TaskSummaryByTask) names the record class itself, not a collection of it, even
        /// though this handler also returns arrays.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(TaskSummaryByTask);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// SWBaselineConflictingDataHandler
    /// </summary>
    public class SWBaselineConflictingDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // The comparison only routes between the two new expressions and performs no checks on
            // the flag's origin.
            if ((array == true)) {
                return new SWBaselineConflicting[0];
            }
            else {
                return new SWBaselineConflicting();
            }
        }
        
        /// <summary>
        /// The get accessor has no backing field, so SWBaselineConflicting is the answer for every
        /// handler instance.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(SWBaselineConflicting);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// NSResourceTargetUpdateDataHandler
    /// </summary>
    public class NSResourceTargetUpdateDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// For NSResourceTargetUpdate, both results come straight from new, so their run-time types
        /// match the declared element and record types exactly, with no subclass substituted.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new NSResourceTargetUpdate[0];
            }
            else {
                return new NSResourceTargetUpdate();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(NSResourceTargetUpdate);
            }
        }
        
        /// <summary>
        /// A false here does not depend on whether type is a class, struct or interface.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// NSEventHistoryDataHandler
    /// </summary>
    public class NSEventHistoryDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The returned NSEventHistory[] is not shared between calls. A caller that keeps a
        /// reference to one empty array is unaffected by another caller's result.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new NSEventHistory[0];
            }
            else {
                return new NSEventHistory();
            }
        }
        
        /// <summary>
        /// Keeping the record type in one typeof expression means reflection over DataType sees the
        /// same NSEventHistory that CreateNew constructs.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(NSEventHistory);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// AeXBLNS40RegistryDataHandler
    /// </summary>
    public class AeXBLNS40RegistryDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The bool parameter alone picks between a zero-length AeXBLNS40Registry array and one
        /// record. No other input, such as a count, can size the array.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new AeXBLNS40Registry[0];
            }
            else {
                return new AeXBLNS40Registry();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(AeXBLNS40Registry);
            }
        }
        
        /// <summary>
        /// Constant false, so this handler reports no source type as convertible into
        /// AeXBLNS40Registry.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// StorageDataHandler
    /// </summary>
    public class StorageDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// CreateNew(true) gives a Storage[] with Length 0, and CreateNew(false) gives one Storage
        /// from the parameterless constructor. Both come back typed as object.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new Storage[0];
            }
            else {
                return new Storage();
            }
        }
        
        /// <summary>
        /// Must stay Storage to agree with the element type of the array and the instance that
        /// CreateNew returns.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(Storage);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// GlobalWindowsUsersDataHandler
    /// </summary>
    public class GlobalWindowsUsersDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Nothing is stored between calls. A GlobalWindowsUsers object returned here is never
        /// handed out again by a later call.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new GlobalWindowsUsers[0];
            }
            else {
                return new GlobalWindowsUsers();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(GlobalWindowsUsers);
            }
        }
        
        /// <summary>
        /// Because type is not inspected, passing typeof(GlobalWindowsUsers[]) is refused just like
        /// any other type.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// SNMPWin32SharesDataHandler
    /// </summary>
    public class SNMPWin32SharesDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // Returning a typed empty SNMPWin32Shares array instead of null lets a consumer call
            // Length, foreach or Array methods on it directly.
            if ((array == true)) {
                return new SNMPWin32Shares[0];
            }
            else {
                return new SNMPWin32Shares();
            }
        }
        
        /// <summary>
        /// Exposes SNMPWin32Shares without creating an instance, so no constructor runs when only
        /// the type is needed.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(SNMPWin32Shares);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// PcAnywhere_Session_InfoDataHandler
    /// </summary>
    public class PcAnywhere_Session_InfoDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The flag's two values map to two result kinds: true gives an empty
        /// PcAnywhere_Session_Info[], and false gives one new PcAnywhere_Session_Info.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new PcAnywhere_Session_Info[0];
            }
            else {
                return new PcAnywhere_Session_Info();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(PcAnywhere_Session_Info);
            }
        }
        
        /// <summary>
        /// Refuses every type, so no conversion into PcAnywhere_Session_Info is reported through
        /// this override.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// OOBFQDNSynchronizationStatusDataHandler
    /// </summary>
    public class OOBFQDNSynchronizationStatusDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // Testing true first puts the array case in the first branch. Either order would give
            // the same results, provided each return kept its matching type.
            if ((array == true)) {
                return new OOBFQDNSynchronizationStatus[0];
            }
            else {
                return new OOBFQDNSynchronizationStatus();
            }
        }
        
        /// <summary>
        /// Reports OOBFQDNSynchronizationStatus whether or not any instance has been created yet.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(OOBFQDNSynchronizationStatus);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// DeviceDiscoveryTaskDataHandler
    /// </summary>
    public class DeviceDiscoveryTaskDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Exactly one allocation happens per call: either the zero-length DeviceDiscoveryTask
        /// array or a single DeviceDiscoveryTask.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new DeviceDiscoveryTask[0];
            }
            else {
                return new DeviceDiscoveryTask();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(DeviceDiscoveryTask);
            }
        }
        
        /// <summary>
        /// The parameter name type is never used in the body, so any value passed, including null,
        /// reaches the same constant return.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// ManufacturerDataHandler
    /// </summary>
    public class ManufacturerDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// A Manufacturer constructed here carries no data from the handler. Anything it contains
        /// is set by its own parameterless constructor.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new Manufacturer[0];
            }
            else {
                return new Manufacturer();
            }
        }
        
        /// <summary>
        /// The value is fixed for the lifetime of the program, since typeof(Manufacturer) always
        /// names the same type.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(Manufacturer);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// WorkflowInstalledServerRoleDataHandler
    /// </summary>
    public class WorkflowInstalledServerRoleDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // Only the flag is consulted. No handler member or external setting influences whether
            // a WorkflowInstalledServerRole array or a single record is returned.
            if ((array == true)) {
                return new WorkflowInstalledServerRole[0];
            }
            else {
                return new WorkflowInstalledServerRole();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(WorkflowInstalledServerRole);
            }
        }
        
        /// <summary>
        /// Returns false regardless of how closely type relates to WorkflowInstalledServerRole.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// SMBIOSElementDataHandler
    /// </summary>
    public class SMBIOSElementDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Both branches return immediately, so CreateNew has no path that falls off the end
        /// without a value.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new SMBIOSElement[0];
            }
            else {
                return new SMBIOSElement();
            }
        }
        
        /// <summary>
        /// Gives the single-record type SMBIOSElement. Array results from CreateNew still report
        /// SMBIOSElement[] through GetType.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(SMBIOSElement);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// InventoryRuleSummaryDataHandler
    /// </summary>
    public class InventoryRuleSummaryDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// A zero-length InventoryRuleSummary[] and a default InventoryRuleSummary are the only two
        /// possible results. Callers branch on the flag they passed to know which one to expect.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new InventoryRuleSummary[0];
            }
            else {
                return new InventoryRuleSummary();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(InventoryRuleSummary);
            }
        }
        
        /// <summary>
        /// Fixed false, so the outcome never depends on what type is passed.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// ResourceMergeDataHandler
    /// </summary>
    public class ResourceMergeDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// For ResourceMerge, the empty-array form and the single-record form are distinct objects.
        /// Neither contains or references the other.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new ResourceMerge[0];
            }
            else {
                return new ResourceMerge();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(ResourceMerge);
            }
        }
        
        /// <summary>
        /// The override body has one statement and no branches, so there is no case in which true
        /// is returned.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// SolarisPatchDataHandler
    /// </summary>
    public class SolarisPatchDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The constructor SolarisPatch() must be accessible from this class, or the false branch
        /// would not compile. The array branch has no such requirement beyond the type being
        /// visible.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new SolarisPatch[0];
            }
            else {
                return new SolarisPatch();
            }
        }
        
        /// <summary>
        /// Returns typeof(SolarisPatch), which matches the exact run-time type of CreateNew(false),
        /// because new SolarisPatch() yields that class and not a subclass.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(SolarisPatch);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// SCSIControllerDataHandler
    /// </summary>
    public class SCSIControllerDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// With true, the SCSIController array has no elements to initialize, so no SCSIController
        /// constructor runs at all.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new SCSIController[0];
            }
            else {
                return new SCSIController();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SCSIController);
            }
        }
        
        /// <summary>
        /// Constant false, evaluated without reading type.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// VirtualSoftwarePackagesWindowsDataHandler
    /// </summary>
    public class VirtualSoftwarePackagesWindowsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// For VirtualSoftwarePackagesWindows, an empty array signals "no records", not a failure.
        /// This method has no error result.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new VirtualSoftwarePackagesWindows[0];
            }
            else {
                return new VirtualSoftwarePackagesWindows();
            }
        }
        
        /// <summary>
        /// DataType stays VirtualSoftwarePackagesWindows whichever form CreateNew is asked for.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(VirtualSoftwarePackagesWindows);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// D_WorkflowProjectVersionDataHandler
    /// </summary>
    public class D_WorkflowProjectVersionDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Each D_WorkflowProjectVersion returned is independent. Modifying one does not change the
        /// next record this method creates.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new D_WorkflowProjectVersion[0];
            }
            else {
                return new D_WorkflowProjectVersion();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(D_WorkflowProjectVersion);
            }
        }
        
        /// <summary>
        /// No D_WorkflowProjectVersion conversion path is reported for any other type, because the
        /// answer is fixed.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// AvailableUpdatesDataHandler
    /// </summary>
    public class AvailableUpdatesDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// If a caller needs AvailableUpdates[] but passes false, the returned object is a single
        /// AvailableUpdates, and a later cast to the array type throws InvalidCastException.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new AvailableUpdates[0];
            }
            else {
                return new AvailableUpdates();
            }
        }
        
        /// <summary>
        /// Returns AvailableUpdates, so consumers keyed on DataType resolve this handler by the
        /// record type rather than the array type.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(AvailableUpdates);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// MemoryManagementWindowsDataHandler
    /// </summary>
    public class MemoryManagementWindowsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The array branch yields new MemoryManagementWindows[0]. Its Length is 0, and indexing
        /// element 0 throws IndexOutOfRangeException.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new MemoryManagementWindows[0];
            }
            else {
                return new MemoryManagementWindows();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(MemoryManagementWindows);
            }
        }
        
        /// <summary>
        /// The type argument is never read, so the method returns false without any lookup.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// IDNetworkPrinterDataHandler
    /// </summary>
    public class IDNetworkPrinterDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Only the flag matters. true gives IDNetworkPrinter[] with Length 0, and false gives one
        /// IDNetworkPrinter instance.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new IDNetworkPrinter[0];
            }
            else {
                return new IDNetworkPrinter();
            }
        }
        
        /// <summary>
        /// Paired with CreateNew: both must name IDNetworkPrinter for the reported type and the
        /// created objects to agree.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(IDNetworkPrinter);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// D_SoftwareBulletinDataHandler
    /// </summary>
    public class D_SoftwareBulletinDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        public override object CreateNew(bool array) {
            // A D_SoftwareBulletin[] of length 0 takes no constructor calls, unlike the
            // single-record branch.
            if ((array == true)) {
                return new D_SoftwareBulletin[0];
            }
            else {
                return new D_SoftwareBulletin();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(D_SoftwareBulletin);
            }
        }
        
        /// <summary>
        /// Constant result, so subclasses inheriting this handler also refuse conversions unless
        /// they override this member again.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// SVR4PackageInfoDataHandler
    /// </summary>
    public class SVR4PackageInfoDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// Result kinds per flag: true gives SVR4PackageInfo[] with no elements, and false gives
        /// one SVR4PackageInfo from its parameterless constructor.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new SVR4PackageInfo[0];
            }
            else {
                return new SVR4PackageInfo();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SVR4PackageInfo);
            }
        }
        
        /// <summary>
        /// Returns false even when type is SVR4PackageInfo, because the argument plays no part in
        /// the result.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// BrireRenPackageServerPackageEventDataHandler
    /// </summary>
    public class BrireRenPackageServerPackageEventDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// True gives an empty BrireRenPackageServerPackageEvent array. False gives one new record.
        /// </summary>
        public override object CreateNew(bool array) {
            // Only true selects the array. Because bool has no other values, every remaining call
            // builds one BrireRenPackageServerPackageEvent.
            if ((array == true)) {
                return new BrireRenPackageServerPackageEvent[0];
            }
            else {
                return new BrireRenPackageServerPackageEvent();
            }
        }
        
        /// <summary>
        /// The type reported here must match both new expressions above, or the type callers read
        /// from DataType would differ from the objects CreateNew hands out.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(BrireRenPackageServerPackageEvent);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// DefaultSoftwareProductPackageDataHandler
    /// </summary>
    public class DefaultSoftwareProductPackageDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// With true, DefaultSoftwareProductPackage[0] is a new array object on each call. Two
        /// empty results compared with ReferenceEquals give false.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new DefaultSoftwareProductPackage[0];
            }
            else {
                return new DefaultSoftwareProductPackage();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(DefaultSoftwareProductPackage);
            }
        }
        
        /// <summary>
        /// Refuses every type, so this override never reports a value of another type as
        /// convertible into DefaultSoftwareProductPackage.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// BrireRenPackageServerIISStatusDataHandler
    /// </summary>
    public class BrireRenPackageServerIISStatusDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// True gives an empty BrireRenPackageServerIISStatus array. False gives one new record.
        /// </summary>
        public override object CreateNew(bool array) {
            // The array form runs no BrireRenPackageServerIISStatus constructor, so any failure in
            // that constructor can only surface through the false branch.
            if ((array == true)) {
                return new BrireRenPackageServerIISStatus[0];
            }
            else {
                return new BrireRenPackageServerIISStatus();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(BrireRenPackageServerIISStatus);
            }
        }
        
        /// <summary>
        /// Constant false, independent of type.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// OOBIntelASFRemoteFunctionsDataHandler
    /// </summary>
    public class OOBIntelASFRemoteFunctionsDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// OOBIntelASFRemoteFunctions results are never reused. Each call's object is new, and no
        /// field in the handler keeps a reference to it.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new OOBIntelASFRemoteFunctions[0];
            }
            else {
                return new OOBIntelASFRemoteFunctions();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(OOBIntelASFRemoteFunctions);
            }
        }
        
        /// <summary>
        /// Ignores type entirely, so the answer is the same false for every argument.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// OperatingSystemSummaryDataHandler
    /// </summary>
    public class OperatingSystemSummaryDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// The array result is typed OperatingSystemSummary[] at run time, so code receiving it as
        /// object can recover the element type with GetElementType.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new OperatingSystemSummary[0];
            }
            else {
                return new OperatingSystemSummary();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(OperatingSystemSummary);
            }
        }
        
        /// <summary>
        /// Fixed false, including for typeof(OperatingSystemSummary) itself.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    
    /// <summary>
    /// InstalledSoftwareDataHandler
    /// </summary>
    public class InstalledSoftwareDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        
        /// <summary>
        /// CreateNew(true) gives an InstalledSoftware[] of Length 0, and CreateNew(false) gives one
        /// InstalledSoftware. Neither result is ever null.
        /// </summary>
        public override object CreateNew(bool array) {
            if ((array == true)) {
                return new InstalledSoftware[0];
            }
            else {
                return new InstalledSoftware();
            }
        }
        
        /// <summary>
        /// Names InstalledSoftware, matching the element type of the array branch and the exact
        /// type of the single record.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(InstalledSoftware);
            }
        }
        
        /// <summary>
        /// The parameter is not read, so the result is false for every type, including null.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
}
