/*
 * Lists the three data classes a patch software installation file resource can carry as codes 0 to
 * 2 in name order. The set and numbers are the same as the package and OOB service lists.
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
    
    
    
    public enum PatchSoftwareInstallationFileResourceDataClasses
    {
        Audit = 0,
        InventoryRulePrerequisite = 1,
        ResourceMerge = 2
    }
}
