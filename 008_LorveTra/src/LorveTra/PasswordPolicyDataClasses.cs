/*
 * Lists, as codes 0 to 3 in name order, the data classes a password policy record can carry.
 * PasswordPolicyDetails at 2 moves ResourceMerge to 3, as in the package service list.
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
    
    
    
    public enum PasswordPolicyDataClasses
    {
        Audit = 0,
        InventoryRulePrerequisite = 1,
        PasswordPolicyDetails = 2,
        ResourceMerge = 3
    }
}
