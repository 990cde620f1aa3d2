/*
 * Lists, as codes 0 to 3 in name order, the data classes a patch software update package resource
 * can carry. DataProvider at 1 sets InventoryRulePrerequisite to 2 and ResourceMerge to 3.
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
    
    
    
    public enum PatchSoftwareUpdatePackageResourceDataClasses
    {
        Audit = 0,
        DataProvider = 1,
        InventoryRulePrerequisite = 2,
        ResourceMerge = 3
    }
}
