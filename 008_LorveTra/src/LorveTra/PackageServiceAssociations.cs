/*
 * Names, as fixed integer codes 0 to 7, the associations a package service record can have. The
 * layout matches OOBServiceAssociations: a computer link at 0, followed by the seven shared
 * service desk, install state and package policy members.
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
    
    
    
    public enum PackageServiceAssociations
    {
        ComputerForPackageService = 0,
        ServiceDeskChangesAffectingResourceForPackageService = 1,
        ServiceDeskProblemsForPackageService = 2,
        IsInstalledForPackageService = 3,
        IsApplicableForPackageService = 4,
        ServiceDeskIncidentsForPackageService = 5,
        IsUpgradableForPackageService = 6,
        DefaultPackagePolicyForPackageService = 7
    }
}
