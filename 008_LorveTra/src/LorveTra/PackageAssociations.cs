/*
 * Names, as fixed integer codes 0 to 6, the associations a package record can have. These cover
 * service desk changes, problems and incidents, the installed, applicable and upgradable states,
 * and a default package policy. The same seven appear in this order in every other association
 * list.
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
    
    
    
    public enum PackageAssociations
    {
        ServiceDeskChangesAffectingResourceForPackage = 0,
        ServiceDeskProblemsForPackage = 1,
        IsInstalledForPackage = 2,
        IsApplicableForPackage = 3,
        ServiceDeskIncidentsForPackage = 4,
        IsUpgradableForPackage = 5,
        DefaultPackagePolicyForPackage = 6
    }
}
