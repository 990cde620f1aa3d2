/*
 * Lists, as codes 0 to 10, the data classes a personality resource record can carry, laid out like
 * the OS file resource list.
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
    
    
    
    public enum PersonalityResourceDataClasses
    {
        AgentDiscoveryDetails = 0,
        Audit = 1,
        DataProvider = 2,
        InventoryRulePrerequisite = 3,
        /// <summary>
        /// PersonalityResourceComponent takes the slot at 4 that OSFileResourceComponent holds in
        /// that list, so every other member keeps the same number in both.
        /// </summary>
        PersonalityResourceComponent = 4,
        ResourceMerge = 5,
        D_SoftwareComponent = 6,
        SoftwareComponentState = 7,
        SoftwareDependency = 8,
        SoftwareImage = 9,
        VersionKnownAs = 10
    }
}
