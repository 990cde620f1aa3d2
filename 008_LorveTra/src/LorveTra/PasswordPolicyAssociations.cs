/*
 * Names, as fixed integer codes 0 to 6, the associations a password policy record can have.
 * Members and numbers match PackageAssociations apart from the ForPasswordPolicy suffix, and there
 * are no ownership, location or software links.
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
    
    
    
    public enum PasswordPolicyAssociations
    {
        ServiceDeskChangesAffectingResourceForPasswordPolicy = 0,
        ServiceDeskProblemsForPasswordPolicy = 1,
        IsInstalledForPasswordPolicy = 2,
        IsApplicableForPasswordPolicy = 3,
        ServiceDeskIncidentsForPasswordPolicy = 4,
        IsUpgradableForPasswordPolicy = 5,
        DefaultPackagePolicyForPasswordPolicy = 6
    }
}
