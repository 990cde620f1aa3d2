/*
 * Lists, as codes 0 to 4, the data classes a patch software installation type resource can carry.
 */
namespace LorveTra
{
    using global::System.Xml.Serialization;
    using JalteZa.Core;
    using Alvovio.Workflow.Core.Execution;
    using Alvovio.Workflow.Core.Base;
    using Alvovio.Workflow.Core.Execution.Diagnostics;
    using Alvovio.Workflow.Core.Execution.Serialization;
    using Alvovio.Workflow.Core.Execution.RemoteAgent;
    using Alvovio.Workflow.Core.Diagnostics.State;
    using global::System.Web.Services;
    
    
    
    public enum PatchSoftwareInstallationTypeResourceDataClasses
    {
        Audit = 0,
        InventoryRulePrerequisite = 1,
        ResourceMerge = 2,
        /// <summary>
        /// D_SoftwareInstallationType is placed after ResourceMerge and just before
        /// SoftwareInstallationTypeOptions, not at the top of the list by its D.
        /// </summary>
        D_SoftwareInstallationType = 3,
        SoftwareInstallationTypeOptions = 4
    }
}
