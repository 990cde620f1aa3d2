/*
 * Names, as fixed integer codes 0 to 7, the associations an OOB service record can have. A
 * computer link sits at 0, followed by the seven shared service desk, install state and package
 * policy members.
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
    
    
    
    public enum OOBServiceAssociations
    {
        ComputerForOOBService = 0,
        ServiceDeskChangesAffectingResourceForOOBService = 1,
        ServiceDeskProblemsForOOBService = 2,
        IsInstalledForOOBService = 3,
        IsApplicableForOOBService = 4,
        ServiceDeskIncidentsForOOBService = 5,
        IsUpgradableForOOBService = 6,
        DefaultPackagePolicyForOOBService = 7
    }
}
