/*
 * Lists, as fixed integer codes 0 to 10, the data classes an OS file resource record can carry,
 * mostly software component data.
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
    
    
    
    public enum OSFileResourceDataClasses
    {
        AgentDiscoveryDetails = 0,
        Audit = 1,
        DataProvider = 2,
        InventoryRulePrerequisite = 3,
        OSFileResourceComponent = 4,
        ResourceMerge = 5,
        /// <summary>
        /// D_SoftwareComponent sits between ResourceMerge and SoftwareComponentState rather than
        /// among names starting with D.
        /// </summary>
        D_SoftwareComponent = 6,
        SoftwareComponentState = 7,
        SoftwareDependency = 8,
        SoftwareImage = 9,
        VersionKnownAs = 10
    }
}
