/*
 * Defines one data handler per entity type, each derived from AbstractDataHandler in
 * JalteZa.Core.Data and each built the same way. A handler names its entity type through DataType
 * and builds a blank value through CreateNew: a zero-length array of that type when the flag is
 * true, otherwise one instance from the parameterless constructor. Every handler turns down all
 * conversions by returning false from CanConvertFrom. The handlers declare no fields and share no
 * state, so their members can be called in any order and any number of times with the same
 * results.
 */
namespace LorveTra {
    using JalteZa.Core.Data;
    
    
    /// <summary>
    /// Handler for Role. Its three overrides are the whole pattern repeated by every handler below:
    /// keep them in step with one another, because DataType must name the same type that CreateNew
    /// builds.
    /// </summary>
    public class RoleDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// The flag picks the shape of the blank value. For example, CreateNew(true) gives a Role[]
        /// whose Length is 0, and CreateNew(false) gives a single Role. The return type is object,
        /// so callers must cast to Role[] or Role to match the flag they passed.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                // A new zero-length array is allocated on each call, so two calls never return the
                // same object. It can hold no elements, so filling it means building a larger
                // array.
                return new Role[0];
            }
            else {
                // Calls Role's parameterless constructor, so Role must keep one, or this line
                // stops compiling.
                return new Role();
            }
        }
        
        /// <summary>
        /// The global:: prefix makes System.Type resolve to the framework namespace even though a
        /// type named System is used in this namespace (see SystemDataHandler below). Without it,
        /// the name System here would not reach the framework namespace.
        /// </summary>
        public override global::System.Type DataType {
            get {
                // typeof yields the same Type object on every call, so callers may compare the
                // result by reference as well as by equality.
                return typeof(Role);
            }
        }
        
        /// <summary>
        /// The parameter is never read. Any type, and a null argument too, gives false, and no
        /// exception is thrown.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Same pattern, with RPMSoftwareInstallationFile as the entity type.
    /// </summary>
    public class RPMSoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// CreateNew(true) yields RPMSoftwareInstallationFile[] of Length 0, and CreateNew(false)
        /// yields one new RPMSoftwareInstallationFile.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new RPMSoftwareInstallationFile[0];
            }
            else {
                return new RPMSoftwareInstallationFile();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(RPMSoftwareInstallationFile);
            }
        }
        
        /// <summary>
        /// The answer is constant, so no input type, not even RPMSoftwareInstallationFile itself,
        /// is reported as convertible.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for RPMSoftwareUpdate, matching the others line for line apart from the type name.
    /// </summary>
    public class RPMSoftwareUpdateDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// The element type of the empty array and the type of the single instance are the same,
        /// RPMSoftwareUpdate, and that is the type DataType reports.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new RPMSoftwareUpdate[0];
            }
            else {
                return new RPMSoftwareUpdate();
            }
        }
        
        /// <summary>
        /// Read-only and computed on each access. There is no backing field to keep in sync.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(RPMSoftwareUpdate);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for RTCIManagedResource.
    /// </summary>
    public class RTCIManagedResourceDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Both branches return a new object. Nothing is cached, so callers may change what they
        /// get back without touching later calls.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new RTCIManagedResource[0];
            }
            else {
                return new RTCIManagedResource();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(RTCIManagedResource);
            }
        }
        
        /// <summary>
        /// Because this override is protected, only the base class and subclasses can ask it. From
        /// every such call it answers false.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for RTESoftwareInstallationFile.
    /// </summary>
    public class RTESoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// An array flag of false builds one RTESoftwareInstallationFile, and true builds an empty
        /// RTESoftwareInstallationFile[].
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new RTESoftwareInstallationFile[0];
            }
            else {
                return new RTESoftwareInstallationFile();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(RTESoftwareInstallationFile);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for Scanner.
    /// </summary>
    public class ScannerDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// With array set to true the result is Scanner[] of Length 0, so a caller looping over it
        /// runs zero times instead of hitting null.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new Scanner[0];
            }
            else {
                return new Scanner();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(Scanner);
            }
        }
        
        /// <summary>
        /// The type argument plays no part in the answer here, as in every handler in this
        /// namespace.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SecurityResource.
    /// </summary>
    public class SecurityResourceDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// A new SecurityResource comes from its parameterless constructor, and any initial field
        /// values are whatever that constructor sets.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SecurityResource[0];
            }
            else {
                return new SecurityResource();
            }
        }
        
        /// <summary>
        /// Pairs with CreateNew: the single-instance branch returns exactly this type, and the
        /// array branch returns an array of it.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(SecurityResource);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for ServiceLevelAgreement.
    /// </summary>
    public class ServiceLevelAgreementDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Passing true gives ServiceLevelAgreement[0], and passing false gives one new
        /// ServiceLevelAgreement.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new ServiceLevelAgreement[0];
            }
            else {
                return new ServiceLevelAgreement();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(ServiceLevelAgreement);
            }
        }
        
        /// <summary>
        /// Always false, so a value of another type will not be reported as convertible to
        /// ServiceLevelAgreement by this handler.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for ServicePack.
    /// </summary>
    public class ServicePackDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Each call allocates anew, even the empty array, so the results of repeated calls are
        /// never reference-equal.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new ServicePack[0];
            }
            else {
                return new ServicePack();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(ServicePack);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for ServiceDeskChange.
    /// </summary>
    public class ServiceDeskChangeDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Example: CreateNew(true) returns ServiceDeskChange[] with Length 0, and CreateNew(false)
        /// returns one ServiceDeskChange.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new ServiceDeskChange[0];
            }
            else {
                return new ServiceDeskChange();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(ServiceDeskChange);
            }
        }
        
        /// <summary>
        /// No input is checked, so a null type gives false here as well.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for ServiceDeskIncident.
    /// </summary>
    public class ServiceDeskIncidentDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// The blank value's shape depends only on the flag. No other state or input changes it.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new ServiceDeskIncident[0];
            }
            else {
                return new ServiceDeskIncident();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(ServiceDeskIncident);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for ServiceDeskProblem.
    /// </summary>
    public class ServiceDeskProblemDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Returns ServiceDeskProblem[0] for true and a new ServiceDeskProblem for false, both
        /// typed as object.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new ServiceDeskProblem[0];
            }
            else {
                return new ServiceDeskProblem();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(ServiceDeskProblem);
            }
        }
        
        /// <summary>
        /// Constant false, whatever type is passed.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for Service.
    /// </summary>
    public class ServiceDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Casting the array-branch result to Service, instead of Service[], throws
        /// InvalidCastException, so callers must cast to match the flag they passed.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new Service[0];
            }
            else {
                return new Service();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(Service);
            }
        }
        
        /// <summary>
        /// Service values get no conversion from other types through this handler.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SeverityRating.
    /// </summary>
    public class SeverityRatingDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// True yields an empty SeverityRating[], and false yields one SeverityRating from its
        /// parameterless constructor.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SeverityRating[0];
            }
            else {
                return new SeverityRating();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SeverityRating);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for Sha1.
    /// </summary>
    public class Sha1DataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// CreateNew(false) calls Sha1's parameterless constructor, and CreateNew(true) returns a
        /// Sha1[] of Length 0.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new Sha1[0];
            }
            else {
                return new Sha1();
            }
        }
        
        /// <summary>
        /// Reports typeof(Sha1), the same type that both CreateNew branches are built on.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(Sha1);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for Site.
    /// </summary>
    public class SiteDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Both results are new. The empty Site[] cannot grow, so adding sites means building a new
        /// array.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new Site[0];
            }
            else {
                return new Site();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(Site);
            }
        }
        
        /// <summary>
        /// Returns false for every argument, including typeof(Site).
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SiteService.
    /// </summary>
    public class SiteServiceDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Gives SiteService[0] when array is true and a new SiteService otherwise.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SiteService[0];
            }
            else {
                return new SiteService();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SiteService);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareBulletin.
    /// </summary>
    public class SoftwareBulletinDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// The branch on array is the only decision in this handler. Everything else returns fixed
        /// values.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareBulletin[0];
            }
            else {
                return new SoftwareBulletin();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareBulletin);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareCatalogItem.
    /// </summary>
    public class SoftwareCatalogItemDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// CreateNew(true) returns SoftwareCatalogItem[] with Length 0, and CreateNew(false)
        /// returns a single SoftwareCatalogItem.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareCatalogItem[0];
            }
            else {
                return new SoftwareCatalogItem();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareCatalogItem);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareChannel.
    /// </summary>
    public class SoftwareChannelDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareChannel[0];
            }
            else {
                return new SoftwareChannel();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareChannel);
            }
        }
        
        /// <summary>
        /// The argument is ignored, so false comes back for every type.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareCommandLine.
    /// </summary>
    public class SoftwareCommandLineDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// True gives an empty SoftwareCommandLine[], and false gives one SoftwareCommandLine.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareCommandLine[0];
            }
            else {
                return new SoftwareCommandLine();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareCommandLine);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareComponent.
    /// </summary>
    public class SoftwareComponentDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareComponent[0];
            }
            else {
                return new SoftwareComponent();
            }
        }
        
        /// <summary>
        /// Fixed at typeof(SoftwareComponent). Renaming the entity type means changing this line
        /// and both CreateNew branches together.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareComponent);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareInstallationFile, the plain form of the several InstallationFile types
    /// handled in this namespace.
    /// </summary>
    public class SoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Returns SoftwareInstallationFile[0] or one SoftwareInstallationFile. Each of the other
        /// InstallationFile handlers builds only its own type.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareInstallationFile[0];
            }
            else {
                return new SoftwareInstallationFile();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareInstallationFile);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareInstallationOption.
    /// </summary>
    public class SoftwareInstallationOptionDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// The array flag alone picks between SoftwareInstallationOption[0] and a new
        /// SoftwareInstallationOption.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareInstallationOption[0];
            }
            else {
                return new SoftwareInstallationOption();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareInstallationOption);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareInstallationType.
    /// </summary>
    public class SoftwareInstallationTypeDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareInstallationType[0];
            }
            else {
                return new SoftwareInstallationType();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareInstallationType);
            }
        }
        
        /// <summary>
        /// Constant false, with the type argument unused.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareLicense.
    /// </summary>
    public class SoftwareLicenseDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// For true the result is SoftwareLicense[] with Length 0, and for false it is one new
        /// SoftwareLicense.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareLicense[0];
            }
            else {
                return new SoftwareLicense();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareLicense);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwarePackage.
    /// </summary>
    public class SoftwarePackageDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwarePackage[0];
            }
            else {
                return new SoftwarePackage();
            }
        }
        
        /// <summary>
        /// Same type as the instance CreateNew(false) returns, and the element type of the array
        /// CreateNew(true) returns.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(SoftwarePackage);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareProduct.
    /// </summary>
    public class SoftwareProductDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// A fresh SoftwareProduct or an empty SoftwareProduct[]. Nothing is shared between calls.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareProduct[0];
            }
            else {
                return new SoftwareProduct();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareProduct);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwarePurchase.
    /// </summary>
    public class SoftwarePurchaseDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwarePurchase[0];
            }
            else {
                return new SoftwarePurchase();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwarePurchase);
            }
        }
        
        /// <summary>
        /// Reports no convertible source type, not even SoftwarePurchase.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareRelease.
    /// </summary>
    public class SoftwareReleaseDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// True yields SoftwareRelease[0], and false yields one SoftwareRelease.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareRelease[0];
            }
            else {
                return new SoftwareRelease();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareRelease);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareType.
    /// </summary>
    public class SoftwareTypeDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Builds SoftwareType values only. DataType must keep naming SoftwareType for the two to
        /// agree.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareType[0];
            }
            else {
                return new SoftwareType();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareType);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareUpdate. Its category and execution-code types each have their own
    /// handler below.
    /// </summary>
    public class SoftwareUpdateDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// CreateNew(true) returns an empty SoftwareUpdate[], and CreateNew(false) returns one
        /// SoftwareUpdate.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareUpdate[0];
            }
            else {
                return new SoftwareUpdate();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareUpdate);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareUpdateCategory.
    /// </summary>
    public class SoftwareUpdateCategoryDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Example: with array set to false the caller receives one SoftwareUpdateCategory, and
        /// with it set to true, SoftwareUpdateCategory[] of Length 0.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareUpdateCategory[0];
            }
            else {
                return new SoftwareUpdateCategory();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareUpdateCategory);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SoftwareUpdateExecutionCode.
    /// </summary>
    public class SoftwareUpdateExecutionCodeDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new SoftwareUpdateExecutionCode[0];
            }
            else {
                return new SoftwareUpdateExecutionCode();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SoftwareUpdateExecutionCode);
            }
        }
        
        /// <summary>
        /// False for every argument, null included.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for Stockroom.
    /// </summary>
    public class StockroomDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Returns Stockroom[0] or a new Stockroom, each newly allocated.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new Stockroom[0];
            }
            else {
                return new Stockroom();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(Stockroom);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for Subnet.
    /// </summary>
    public class SubnetDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new Subnet[0];
            }
            else {
                return new Subnet();
            }
        }
        
        /// <summary>
        /// Returns typeof(Subnet), and the object it returns is the same on each call.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(Subnet);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SUNPKGSoftwareInstallationFile.
    /// </summary>
    public class SUNPKGSoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// True gives SUNPKGSoftwareInstallationFile[0], and false gives one
        /// SUNPKGSoftwareInstallationFile.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new SUNPKGSoftwareInstallationFile[0];
            }
            else {
                return new SUNPKGSoftwareInstallationFile();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(SUNPKGSoftwareInstallationFile);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }

    /// <summary>
    /// Handler for the type named System. A type with that name in scope is why every handler
    /// writes global::System.Type instead of plain System.Type.
    /// </summary>
    public class SystemDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// The unqualified name System here refers to that entity type, not to the framework
        /// namespace, so new System[0] is an empty array of it.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new System[0];
            }
            else {
                // Builds one instance of the entity type named System through its parameterless
                // constructor.
                return new System();
            }
        }
        
        /// <summary>
        /// The return type must keep the global:: prefix. Without it, System.Type would be looked
        /// up inside the entity type named System rather than in the framework namespace.
        /// </summary>
        public override global::System.Type DataType {
            get {
                // Unqualified here, so it names the entity type System, matching what CreateNew
                // builds.
                return typeof(System);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }

    /// <summary>
    /// Handler for TARSoftwareInstallationFile.
    /// </summary>
    public class TARSoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Returns TARSoftwareInstallationFile[0] for true and a new TARSoftwareInstallationFile
        /// for false.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new TARSoftwareInstallationFile[0];
            }
            else {
                return new TARSoftwareInstallationFile();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(TARSoftwareInstallationFile);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile. Only the type name differs from
    /// the other handlers.
    /// </summary>
    public class TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// True gives an empty array of TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile, and false
        /// gives one instance of it.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile[0];
            }
            else {
                return new TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(TARBZ2TBZ2TBZOrTARBZIP2SoftwareInstallationFile);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for TARGZOrTGZSoftwareInstallationFile.
    /// </summary>
    public class TARGZOrTGZSoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new TARGZOrTGZSoftwareInstallationFile[0];
            }
            else {
                return new TARGZOrTGZSoftwareInstallationFile();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(TARGZOrTGZSoftwareInstallationFile);
            }
        }
        
        /// <summary>
        /// Never reports a convertible source type.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for TARZOrTAZSoftwareInstallationFile.
    /// </summary>
    public class TARZOrTAZSoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Gives TARZOrTAZSoftwareInstallationFile[0] or one new TARZOrTAZSoftwareInstallationFile,
        /// depending on the flag.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new TARZOrTAZSoftwareInstallationFile[0];
            }
            else {
                return new TARZOrTAZSoftwareInstallationFile();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(TARZOrTAZSoftwareInstallationFile);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for TaskService.
    /// </summary>
    public class TaskServiceDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// For array set to true the result has Length 0, and for false it is a single TaskService.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new TaskService[0];
            }
            else {
                return new TaskService();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(TaskService);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for Trustee.
    /// </summary>
    public class TrusteeDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new Trustee[0];
            }
            else {
                return new Trustee();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(Trustee);
            }
        }
        
        /// <summary>
        /// The type argument is unused, so the answer is false in every case.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for UPS.
    /// </summary>
    public class UPSDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Returns UPS[0] or a new UPS, with nothing cached between calls.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new UPS[0];
            }
            else {
                return new UPS();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(UPS);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for User. UserTask and its assignment and delegation types follow, each with a
    /// separate handler.
    /// </summary>
    public class UserDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// CreateNew(true) yields User[] with Length 0, and CreateNew(false) yields one User.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new User[0];
            }
            else {
                return new User();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(User);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for UserTask.
    /// </summary>
    public class UserTaskDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new UserTask[0];
            }
            else {
                return new UserTask();
            }
        }
        
        /// <summary>
        /// Fixed at typeof(UserTask), matching both CreateNew branches.
        /// </summary>
        public override global::System.Type DataType {
            get {
                return typeof(UserTask);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for UserTaskAssignment.
    /// </summary>
    public class UserTaskAssignmentDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Returns UserTaskAssignment[0] when array is true and a new UserTaskAssignment when it is
        /// false.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new UserTaskAssignment[0];
            }
            else {
                return new UserTaskAssignment();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(UserTaskAssignment);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for UserTaskDelegation.
    /// </summary>
    public class UserTaskDelegationDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new UserTaskDelegation[0];
            }
            else {
                return new UserTaskDelegation();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(UserTaskDelegation);
            }
        }
        
        /// <summary>
        /// Constant false for any type passed.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for VARegistryItemType.
    /// </summary>
    public class VARegistryItemTypeDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// True yields VARegistryItemType[0], and false yields one VARegistryItemType from its
        /// parameterless constructor.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new VARegistryItemType[0];
            }
            else {
                return new VARegistryItemType();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(VARegistryItemType);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for VersionLabel.
    /// </summary>
    public class VersionLabelDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// An empty VersionLabel[] or a single new VersionLabel. Each call allocates its own
        /// object.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new VersionLabel[0];
            }
            else {
                return new VersionLabel();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(VersionLabel);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for VirtualLicenseAgreement.
    /// </summary>
    public class VirtualLicenseAgreementDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        public override object CreateNew(bool array) {
            if (array) {
                return new VirtualLicenseAgreement[0];
            }
            else {
                return new VirtualLicenseAgreement();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(VirtualLicenseAgreement);
            }
        }
        
        /// <summary>
        /// Returns false without reading the argument.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for VirtualMachine.
    /// </summary>
    public class VirtualMachineDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// CreateNew(true) gives VirtualMachine[] of Length 0, and CreateNew(false) gives one
        /// VirtualMachine.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new VirtualMachine[0];
            }
            else {
                return new VirtualMachine();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(VirtualMachine);
            }
        }
        
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for VirtualSoftwareLayer, the last in the namespace and built the same way as the
    /// rest.
    /// </summary>
    public class VirtualSoftwareLayerDataHandler : AbstractDataHandler, IMultipleValueDataHandler, IDataHandler {
        
        /// <summary>
        /// Returns VirtualSoftwareLayer[0] for true and a new VirtualSoftwareLayer for false.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array) {
                return new VirtualSoftwareLayer[0];
            }
            else {
                return new VirtualSoftwareLayer();
            }
        }
        
        public override global::System.Type DataType {
            get {
                return typeof(VirtualSoftwareLayer);
            }
        }
        
        /// <summary>
        /// As in every handler here, no source type is reported as convertible.
        /// </summary>
        protected override bool CanConvertFrom(global::System.Type type) {
            return false;
        }
    }
}
