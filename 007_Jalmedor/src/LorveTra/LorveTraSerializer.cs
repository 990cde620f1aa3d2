/*
 * Provides one data handler for each web-service output type, plus one for StringCollection. Each
 * handler derives from AbstractDataHandler and implements IMultipleValueDataHandler. Every handler
 * follows the same three-step pattern: CreateNew builds either a zero-length array or one
 * default-constructed instance of its type, DataType reports that same type, and CanConvertFrom
 * returns false whatever type is passed. The handlers hold no fields and share no state, so no
 * call order is needed between them or between their members. The classes differ only in the type
 * they name, and that name must agree across all three members of a class.
 */
namespace LorveTra {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Specialized;
    
    
    /// <summary>
    /// Handler for UpdateIntelAMTsettingsOutput; the behavior described on its members below holds
    /// unchanged for each handler that follows.
    /// </summary>
    public class UpdateIntelAMTsettingsOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        /// <summary>
        /// The flag chooses between the array shape and the single-value shape of the same type.
        /// Neither branch returns null or reads any state, so repeated calls give new, separate
        /// objects.
        /// </summary>
        public override object CreateNew(bool array) {
            // With array true the result is an UpdateIntelAMTsettingsOutput[] with Length 0, an
            // empty typed container rather than null. With false it is one instance built by the
            // parameterless constructor, holding whatever defaults that constructor sets.
            if (array)
                return new LorveTra.UpdateIntelAMTsettingsOutput[0];
            else
                return new LorveTra.UpdateIntelAMTsettingsOutput();
        }
        
        /// <summary>
        /// The unqualified name resolves to LorveTra.UpdateIntelAMTsettingsOutput because the class
        /// sits inside namespace LorveTra. It must name the same type that CreateNew builds, or the
        /// two members would describe different data.
        /// </summary>
        public override System.Type DataType {
            get {
                return typeof(UpdateIntelAMTsettingsOutput);
            }
        }
        
        /// <summary>
        /// Returns false for every argument, including the handled type itself and null, so this
        /// override never reports any source type as convertible.
        /// </summary>
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Same handler shape for UpdateOutofBandalertsettingsOutput: CreateNew(true) gives
    /// UpdateOutofBandalertsettingsOutput[0], CreateNew(false) gives a default instance, and
    /// CanConvertFrom rejects every source type.
    /// </summary>
    public class UpdateOutofBandalertsettingsOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.UpdateOutofBandalertsettingsOutput[0];
            else
                return new LorveTra.UpdateOutofBandalertsettingsOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(UpdateOutofBandalertsettingsOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for LogMonitorSolutionNTEventOutput. A caller asking for the array form gets a
    /// LogMonitorSolutionNTEventOutput[] whose Length is 0, so a foreach over it runs zero times
    /// instead of failing on null.
    /// </summary>
    public class LogMonitorSolutionNTEventOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.LogMonitorSolutionNTEventOutput[0];
            else
                return new LorveTra.LogMonitorSolutionNTEventOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(LogMonitorSolutionNTEventOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SendCriticalAlertEmailOutput. Like the others it holds no fields, so one
    /// instance can serve any number of CreateNew calls without one call affecting another.
    /// </summary>
    public class SendCriticalAlertEmailOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.SendCriticalAlertEmailOutput[0];
            else
                return new LorveTra.SendCriticalAlertEmailOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(SendCriticalAlertEmailOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for CreateResourceTaskOutput. DataType and both CreateNew branches name the same
    /// type, and that agreement is the rule to keep when editing any of these classes.
    /// </summary>
    public class CreateResourceTaskOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.CreateResourceTaskOutput[0];
            else
                return new LorveTra.CreateResourceTaskOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(CreateResourceTaskOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for EventConsolePurgePolicyOutput. CanConvertFrom(typeof(string)) returns false
    /// here, just as it does for any other type.
    /// </summary>
    public class EventConsolePurgePolicyOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.EventConsolePurgePolicyOutput[0];
            else
                return new LorveTra.EventConsolePurgePolicyOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(EventConsolePurgePolicyOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for ProcessManagementOutput. The false branch calls the type's parameterless
    /// constructor, so that constructor must stay accessible and parameterless for this class to
    /// build.
    /// </summary>
    public class ProcessManagementOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.ProcessManagementOutput[0];
            else
                return new LorveTra.ProcessManagementOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(ProcessManagementOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for BootRedirectionOutput. The array branch allocates a new zero-length array on
    /// each call rather than reusing a cached one.
    /// </summary>
    public class BootRedirectionOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.BootRedirectionOutput[0];
            else
                return new LorveTra.BootRedirectionOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(BootRedirectionOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for ServiceManagementOutput, following the same three-member pattern: an empty array
    /// or a default instance, a fixed DataType, and a refusal of every conversion.
    /// </summary>
    public class ServiceManagementOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.ServiceManagementOutput[0];
            else
                return new LorveTra.ServiceManagementOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(ServiceManagementOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for PasswordManagementOutput. The single-value branch returns an object holding only
    /// its constructor's defaults, so any real values must be set on it afterwards by the caller.
    /// </summary>
    public class PasswordManagementOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.PasswordManagementOutput[0];
            else
                return new LorveTra.PasswordManagementOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(PasswordManagementOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for NetworkFilteringOutput. Because CanConvertFrom is hard-wired to false, this
    /// class never reports a value of another type as convertible to NetworkFilteringOutput.
    /// </summary>
    public class NetworkFilteringOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.NetworkFilteringOutput[0];
            else
                return new LorveTra.NetworkFilteringOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(NetworkFilteringOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for AssetsthathaveattacheddeviceswithdifferentownersOutput. The long type name
    /// appears in both CreateNew branches and in DataType, and all three must change together if
    /// the type is renamed.
    /// </summary>
    public class AssetsthathaveattacheddeviceswithdifferentownersOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.AssetsthathaveattacheddeviceswithdifferentownersOutput[0];
            else
                return new LorveTra.AssetsthathaveattacheddeviceswithdifferentownersOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(AssetsthathaveattacheddeviceswithdifferentownersOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
}

namespace System.Collections.Specialized {
    /// <summary>
    /// Handler for StringCollection, declared in System.Collections.Specialized rather than
    /// LorveTra. Because that namespace nests under System, the bare names Type and
    /// StringCollection resolve without using directives; the usings above are scoped to the
    /// LorveTra block and do not reach here. CreateNew(true) gives StringCollection[0], and
    /// CreateNew(false) gives an empty StringCollection with Count 0.
    /// </summary>
    public class StringCollectionDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new System.Collections.Specialized.StringCollection[0];
            else
                return new System.Collections.Specialized.StringCollection();
        }
        
        public override Type DataType {
            get {
                return typeof(StringCollection);
            }
        }
        
        protected override bool CanConvertFrom(Type type) {
            return false;
        }
    }
}

namespace LorveTra {
    
    /// <summary>
    /// Handler for ResourceMergeRuleOutput. The LorveTra namespace block reopens here, so
    /// unqualified type names once again resolve within LorveTra.
    /// </summary>
    public class ResourceMergeRuleOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.ResourceMergeRuleOutput[0];
            else
                return new LorveTra.ResourceMergeRuleOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(ResourceMergeRuleOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for UpdateOrganizationalHierarchyOutput. As with each handler here, CreateNew never
    /// returns null, so callers need no null check on its result.
    /// </summary>
    public class UpdateOrganizationalHierarchyOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.UpdateOrganizationalHierarchyOutput[0];
            else
                return new LorveTra.UpdateOrganizationalHierarchyOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(UpdateOrganizationalHierarchyOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for InventoryCleanUpOutput. The array it returns has Length 0 and cannot grow, so a
    /// caller that needs elements must allocate a larger array itself.
    /// </summary>
    public class InventoryCleanUpOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.InventoryCleanUpOutput[0];
            else
                return new LorveTra.InventoryCleanUpOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(InventoryCleanUpOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for CleanOwnershipOutput. It behaves the same as its neighbors apart from the type
    /// it creates and reports.
    /// </summary>
    public class CleanOwnershipOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.CleanOwnershipOutput[0];
            else
                return new LorveTra.CleanOwnershipOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(CleanOwnershipOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for UpdateNetworkResourceLocationOutput. DataType returns the same Type object on
    /// every call, since typeof yields one runtime type object per class.
    /// </summary>
    public class UpdateNetworkResourceLocationOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.UpdateNetworkResourceLocationOutput[0];
            else
                return new LorveTra.UpdateNetworkResourceLocationOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(UpdateNetworkResourceLocationOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for AssignComputersOwnershiptobethePrimaryUserOutput. CreateNew(true) returns an
    /// array of Length 0 whose runtime type is AssignComputersOwnershiptobethePrimaryUserOutput[],
    /// not object[].
    /// </summary>
    public class AssignComputersOwnershiptobethePrimaryUserOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.AssignComputersOwnershiptobethePrimaryUserOutput[0];
            else
                return new LorveTra.AssignComputersOwnershiptobethePrimaryUserOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(AssignComputersOwnershiptobethePrimaryUserOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for InventoryToAssetSynchronizationOutput. CanConvertFrom is protected, so only the
    /// class hierarchy can call it, and it answers false to every such call.
    /// </summary>
    public class InventoryToAssetSynchronizationOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.InventoryToAssetSynchronizationOutput[0];
            else
                return new LorveTra.InventoryToAssetSynchronizationOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(InventoryToAssetSynchronizationOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for ConnectorRulesHealthCheckTaskOutput. The boolean parameter is the only input to
    /// CreateNew, so its two branches are the only possible outcomes.
    /// </summary>
    public class ConnectorRulesHealthCheckTaskOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.ConnectorRulesHealthCheckTaskOutput[0];
            else
                return new LorveTra.ConnectorRulesHealthCheckTaskOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(ConnectorRulesHealthCheckTaskOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for CMDBRuleHealthCheckTaskOutput. The results of CreateNew(false) and
    /// CreateNew(true) differ in shape, one object versus an empty array, but both match the single
    /// type reported by DataType.
    /// </summary>
    public class CMDBRuleHealthCheckTaskOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.CMDBRuleHealthCheckTaskOutput[0];
            else
                return new LorveTra.CMDBRuleHealthCheckTaskOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(CMDBRuleHealthCheckTaskOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SendautomatedreportemailOutput. The lower-case letters are part of the type name
    /// and must be kept exactly as written in all three members.
    /// </summary>
    public class SendautomatedreportemailOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.SendautomatedreportemailOutput[0];
            else
                return new LorveTra.SendautomatedreportemailOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(SendautomatedreportemailOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for EmailProductLicenseCountNoticeOutput. Each CreateNew(false) call returns a
    /// separate instance, so two callers never share a result object through this handler.
    /// </summary>
    public class EmailProductLicenseCountNoticeOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.EmailProductLicenseCountNoticeOutput[0];
            else
                return new LorveTra.EmailProductLicenseCountNoticeOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(EmailProductLicenseCountNoticeOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for EmailProductLicenseAUPExpirationNoticeOutput. Its DataType matches the type that
    /// both CreateNew branches build.
    /// </summary>
    public class EmailProductLicenseAUPExpirationNoticeOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.EmailProductLicenseAUPExpirationNoticeOutput[0];
            else
                return new LorveTra.EmailProductLicenseAUPExpirationNoticeOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(EmailProductLicenseAUPExpirationNoticeOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SendautomatedPatchreportemailOutput. It is distinct from the
    /// SendautomatedreportemailOutput handler above, and each of the two names only its own type.
    /// </summary>
    public class SendautomatedPatchreportemailOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.SendautomatedPatchreportemailOutput[0];
            else
                return new LorveTra.SendautomatedPatchreportemailOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(SendautomatedPatchreportemailOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SendautomationpolicyemailOutput. The class declares no constructor, so C# gives
    /// it a public parameterless one, and it keeps no state between calls.
    /// </summary>
    public class SendautomationpolicyemailOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.SendautomationpolicyemailOutput[0];
            else
                return new LorveTra.SendautomationpolicyemailOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(SendautomationpolicyemailOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for EmailProductLicenseTerminationDateNoticeOutput. As with every handler here,
    /// CanConvertFrom refuses conversion into this type from any other type.
    /// </summary>
    public class EmailProductLicenseTerminationDateNoticeOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.EmailProductLicenseTerminationDateNoticeOutput[0];
            else
                return new LorveTra.EmailProductLicenseTerminationDateNoticeOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(EmailProductLicenseTerminationDateNoticeOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for CollectHardwareSummaryOutput. The array from CreateNew(true) has Length 0, so
    /// indexing it at 0 throws IndexOutOfRangeException.
    /// </summary>
    public class CollectHardwareSummaryOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.CollectHardwareSummaryOutput[0];
            else
                return new LorveTra.CollectHardwareSummaryOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(CollectHardwareSummaryOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for RestartServerServicesOutput, built like the rest: both CreateNew branches and
    /// DataType name RestartServerServicesOutput.
    /// </summary>
    public class RestartServerServicesOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.RestartServerServicesOutput[0];
            else
                return new LorveTra.RestartServerServicesOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(RestartServerServicesOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for SQLQueryComputerListOutput. The override keyword on each member requires a
    /// matching virtual or abstract member in the base class, so the signatures must stay exactly
    /// as written.
    /// </summary>
    public class SQLQueryComputerListOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.SQLQueryComputerListOutput[0];
            else
                return new LorveTra.SQLQueryComputerListOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(SQLQueryComputerListOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Handler for FindFileOutput. CreateNew(true) and CreateNew(false) give FindFileOutput[0] and
    /// a new FindFileOutput in either call order, since no state links the calls.
    /// </summary>
    public class FindFileOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.FindFileOutput[0];
            else
                return new LorveTra.FindFileOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(FindFileOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Same pattern for TurnsonBrarezaAgentUpgradeOutput.
    /// </summary>
    public class TurnsonBrarezaAgentUpgradeOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        /// <summary>
        /// Handler for TurnsonBrarezaAgentUpgradeOutput: true yields
        /// TurnsonBrarezaAgentUpgradeOutput[0], and false yields a default-constructed instance.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.TurnsonBrarezaAgentUpgradeOutput[0];
            else
                return new LorveTra.TurnsonBrarezaAgentUpgradeOutput();
        }
        
        /// <summary>
        /// Names the same type that both CreateNew branches above build.
        /// </summary>
        public override System.Type DataType {
            get {
                return typeof(TurnsonBrarezaAgentUpgradeOutput);
            }
        }
        
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
    
    /// <summary>
    /// Same pattern for EnableGlobalBrarezaAgentSettingsOutput.
    /// </summary>
    public class EnableGlobalBrarezaAgentSettingsOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler {
        /// <summary>
        /// Handler for EnableGlobalBrarezaAgentSettingsOutput: returns an empty typed array or one
        /// new default instance, and never null.
        /// </summary>
        public override object CreateNew(bool array) {
            if (array)
                return new LorveTra.EnableGlobalBrarezaAgentSettingsOutput[0];
            else
                return new LorveTra.EnableGlobalBrarezaAgentSettingsOutput();
        }
        
        public override System.Type DataType {
            get {
                return typeof(EnableGlobalBrarezaAgentSettingsOutput);
            }
        }
        
        /// <summary>
        /// Returns false for any type, so this handler reports no conversion into
        /// EnableGlobalBrarezaAgentSettingsOutput.
        /// </summary>
        protected override bool CanConvertFrom(System.Type type) {
            return false;
        }
    }
}
