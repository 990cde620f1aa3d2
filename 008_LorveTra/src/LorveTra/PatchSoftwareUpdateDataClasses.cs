/*
 * Lists, as fixed integer codes 0 to 19, the data classes a patch software update record can
 * carry. Besides the software component classes, it includes severity rating, prerequisite,
 * provider, download, installation type, command line and task revision data.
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
    
    
    
    public enum PatchSoftwareUpdateDataClasses
    {
        AgentDiscoveryDetails = 0,
        Audit = 1,
        DataProvider = 2,
        InventoryRulePrerequisite = 3,
        PMSeverityRating = 4,
        PMUpdatePrerequisiteCollection = 5,
        ProviderReference = 6,
        ResourceMerge = 7,
        /// <summary>
        /// The D_ members at 8, 12 and 13 each sit where their name without the prefix would sort.
        /// A class inserted by name has to be compared against that unprefixed form to keep the
        /// order.
        /// </summary>
        D_SoftwareComponent = 8,
        SoftwareComponentState = 9,
        SoftwareDependency = 10,
        SoftwareImage = 11,
        D_SoftwareUpdate = 12,
        D_SoftwareUpdateCategory = 13,
        SoftwareUpdateDownload = 14,
        SoftwareUpdateDownloadRequest = 15,
        SoftwareUpdateInstallationType = 16,
        SoftwareUpdateRecommendedCommandline = 17,
        SoftwareUpdateTaskRevision = 18,
        VersionKnownAs = 19
    }
}
