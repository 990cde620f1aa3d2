/*
 * Registers data handlers for this assembly's workflow types through an assembly-level attribute.
 * The assembly attribute line applies AssemblyDataHandlersAttribute to the assembly. The attribute
 * derives from DataHandlersAttribute and overrides its DataHandlers property with a static array
 * that pairs each listed type with a handler instance. The array is built once, when the class's
 * static fields are initialized, and every read of DataHandlers returns that same array object.
 */
using Alvovio.Workflow.Collections;
using Alvovio.Workflow.Components;
using Alvovio.Workflow;

[assembly: Alvovio.Workflow.Components.Custom.AssemblyDataHandlers]

namespace Alvovio.Workflow.Components.Custom
{
    using Alvovio.Workflow.Collections;
    using Alvovio.Workflow.Components;
    using Alvovio.Workflow;
    using JalteZa.Core.Data;

    /// <summary>
    /// Sealed and internal, so the handler list can be changed only by editing the static array
    /// below, not by deriving from this class or using it from outside the assembly.
    /// </summary>
    internal sealed class AssemblyDataHandlersAttribute : DataHandlersAttribute
    {
        /// <summary>
        /// Each entry wraps exactly one type. The LorveTra output classes and
        /// Alvovio.Workflow.Core.TaskMgmtWS7.TaskStatusDetails use MultipleValueDataHandler, while
        /// LorveTra.TaskStatus is the only entry built with EnumValueDataHandler. To register
        /// another type, add an entry to this initializer. Entries appear in declaration order, and
        /// no duplicate check is made. The readonly modifier fixes only which array the field
        /// refers to, not the elements stored in it.
        /// </summary>
        private static readonly IDataHandler[] dataHandlers = new IDataHandler[] {
            new MultipleValueDataHandler(typeof(LorveTra.PerlScriptSampleOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.DIRPauseOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.PurgetheComputersReportOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.EnablePowerShellSigningPolicyOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.RestartComputerOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.GetIPConfigurationOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.PythonScriptSampleOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.DisablePowerShellSigningPolicyOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.SampleTargetUserJobOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.SampleConditionJobOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.QueryUserVBScriptOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.SelectPrimaryMachineforUserOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.UserPromptYesOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.UserPromptNoOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.EchousermessageOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.WriteEntryToServerLogOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.DefragmentComputerOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.UpdateClientConfigurationOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.GetNSRegisteredServicesOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.SendBasicInventoryOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.EndaProcessOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.GetStockQuotefromAgentOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.PowerShellScriptSampleOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.UpdateTheAllComputersFilterOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.CollectHardwareSummaryOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.RestartServerServicesOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.SQLQueryComputerListOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.FindFileOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.TurnsonAlvovioManagementAgentUpgradeOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.EnableGlobalAlvovioManagementAgentSettingsOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.ServerDirectoryOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.RuntheComputersReportOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.RestartAlvovioManagementAgentOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.GetStockQuotefromServerOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.DeleteTemporaryFilesOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.ConnectorRulesHealthCheckTaskOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.CMDBRuleHealthCheckTaskOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.SendautomatedreportemailOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.EmailProductLicenseCountNoticeOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.EmailProductLicenseAUPExpirationNoticeOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.SendautomationpolicyemailOutput)),
            new MultipleValueDataHandler(typeof(LorveTra.EmailProductLicenseTerminationDateNoticeOutput)),
        new MultipleValueDataHandler(typeof(Alvovio.Workflow.Core.TaskMgmtWS7.TaskStatusDetails)),
        new EnumValueDataHandler(typeof(LorveTra.TaskStatus))};
        /// <summary>
        /// Overrides the base property so that readers of this attribute get this assembly's
        /// handler list.
        /// </summary>
        public override IDataHandler[] DataHandlers {
            get {
                    // Returns the shared static array itself, not a copy, so every caller receives
                    // the same object and the same element order.
                    return dataHandlers;
            }
        }
    }
}
