/*
 * Partial ResourceService methods that read, save and delete ZSoftwareInstallationFile resources
 * and manage the links between resources through a ResourceModelService, which each method obtains
 * from ServiceHelper.GetService using the nsName, token and useHttps it was given. Every
 * association is named by a string, and the same string goes both to
 * ServiceHelper.GetAssociatedResourcesForParent for reads and to EnumHelper.GetGuidForEnum for the
 * association type GUID on writes. Get methods read the linked children, Clear reads them and then
 * breaks every link in one call, Remove breaks only the ids passed in, and Set calls Clear before
 * it forms one new link. Overloads that take resource objects only pass on their Id values to the
 * ById variants. No instance state is read or written by the shown methods.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
public partial class ResourceService
{
   /// <summary>
   /// Reads the InventoryRule children of a workflow process resource under the
   /// "DefaultPackagePolicyForWorkflowProcessResource" association. Type.GetType with a name that
   /// is not assembly-qualified searches only the calling assembly and mscorlib, and returns null
   /// if the type is not found there.
   /// </summary>
   public InventoryRule[] GetDefaultPackagePolicyForWorkflowProcessResourceById (
         Guid workflowProcessResourceId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      // The cast succeeds only if the returned array's runtime element type is InventoryRule or a
      // subtype; any other array type throws InvalidCastException here.
      return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent (
         workflowProcessResourceId, "DefaultPackagePolicyForWorkflowProcessResource", 
         Type.GetType("LorveTra.WorkflowProcessResource"), 
         Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps); 
   }

   /// <summary>
   /// Only the Id is read, so a null argument throws NullReferenceException before any service call
   /// is made.
   /// </summary>
   public void ClearDefaultPackagePolicyForWorkflowProcessResource (
         WorkflowProcessResource workflowProcessResource, String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.ClearDefaultPackagePolicyForWorkflowProcessResourceById (
            workflowProcessResource.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Breaks the link to every policy currently attached to the parent. The read must come first
   /// because the ids passed to BreakAssociation are taken from its result.
   /// </summary>
   public void ClearDefaultPackagePolicyForWorkflowProcessResourceById (
         Guid workflowProcessResourceId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForWorkflowProcessResourceById (
            workflowProcessResourceId, nsName, token, useHttps);
      // Null and empty results are treated alike, so clearing a parent that has no policy makes no
      // write call.
      if (defaultPackagePolicy != null &&  defaultPackagePolicy.Length > 0)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("DefaultPackagePolicyForWorkflowProcessResource"),
            workflowProcessResourceId, ServiceHelper.BuildGuidsFromResources (defaultPackagePolicy));
      }
   }

   /// <summary>
   /// Converts the given rules to ids and removes only those links, unlike Clear, which removes
   /// every link the parent has.
   /// </summary>
   public void RemoveDefaultPackagePolicyForWorkflowProcessResource (
         InventoryRule[] defaultPackagePolicy, WorkflowProcessResource workflowProcessResource, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.RemoveDefaultPackagePolicyForWorkflowProcessResourceById (
            ServiceHelper.BuildGuidsFromResources (defaultPackagePolicy), 
            workflowProcessResource.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Breaks links to the listed ids only. A null or empty id array does nothing after the service
   /// has been obtained.
   /// </summary>
   public void RemoveDefaultPackagePolicyForWorkflowProcessResourceById (
         Guid[] defaultPackagePolicyIds, Guid workflowProcessResourceId, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("DefaultPackagePolicyForWorkflowProcessResource"),
            workflowProcessResourceId, defaultPackagePolicyIds);
      }
   }

   /// <summary>
   /// Passes only the two Ids on, so a null parent or a null policy throws before the service is
   /// reached.
   /// </summary>
   public void SetDefaultPackagePolicyForWorkflowProcessResource (
         WorkflowProcessResource workflowProcessResource, InventoryRule defaultPackagePolicy, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.SetDefaultPackagePolicyForWorkflowProcessResourceById (
         workflowProcessResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Replaces the parent's default policies with the single child. For example, if the parent is
   /// linked to rules R1 and R2 and childId is R3, Clear breaks R1 and R2, and FormAssociation then
   /// links R3. These are separate service calls, so if FormAssociation throws, the parent is left
   /// with no policy.
   /// </summary>
   public void SetDefaultPackagePolicyForWorkflowProcessResourceById (
         Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

      // Clear has to run before FormAssociation. In the reverse order the new link would be read
      // back and broken along with the old ones.
      ClearDefaultPackagePolicyForWorkflowProcessResourceById (
            parentId, nsName, token, useHttps);

      service.FormAssociation (
         EnumHelper.GetGuidForEnum ("DefaultPackagePolicyForWorkflowProcessResource"), parentId, new Guid[]{ childId });
   }

   /// <summary>
   /// Loads the resources with the given ids. The fetchDataWith array is passed unchanged to the
   /// helper together with the target type.
   /// </summary>
   public ZSoftwareInstallationFile[] GetZSoftwareInstallationFileByIds (
         Guid[] ids, ZSoftwareInstallationFileDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return (ZSoftwareInstallationFile[]) ServiceHelper.GetResourcesById (
         ids, fetchDataWith, Type.GetType("LorveTra.ZSoftwareInstallationFile"), nsName, token, useHttps);
   }

   /// <summary>
   /// Loads every resource of this type that the helper returns, with fetchDataWith passed through
   /// as in the by-id read.
   /// </summary>
   public ZSoftwareInstallationFile[] GetAllZSoftwareInstallationFiles (
         ZSoftwareInstallationFileDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return (ZSoftwareInstallationFile[]) ServiceHelper.GetAllResourcesOfType (Type.GetType("LorveTra.ZSoftwareInstallationFile"), 
                                                                                fetchDataWith, nsName, token, useHttps);
   }

   /// <summary>
   /// Saves the object and returns its GUID. When Id is Guid.Empty the resource is created on the
   /// server first, and its id and metadata are copied back onto the caller's object. For example,
   /// an unsaved object named "x" is created as server id G, gets _id = G, and is then saved under
   /// G, so the caller's object now carries G as well.
   /// </summary>
   public Guid SaveZSoftwareInstallationFile (ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

      // An empty Id is the only signal that the object has not been created yet. Any other Id goes
      // straight to SaveResource.
      if (zSoftwareInstallationFile.Id.Equals (Guid.Empty))
      {
         ZSoftwareInstallationFile createResource = (ZSoftwareInstallationFile) ServiceHelper.CreateResource(zSoftwareInstallationFile.Name, zSoftwareInstallationFile.Description, Type.GetType("LorveTra.ZSoftwareInstallationFile"), nsName, token, useHttps);
         // The id is written through SetProtectedInfo by field name. This must happen before
         // CreateResourceDataFromResource so that the data sent to the service carries G rather
         // than Guid.Empty.
         zSoftwareInstallationFile.SetProtectedInfo ("_id", createResource.Id);
         // Owner, creation date and creator are copied from the server's copy, so the later save
         // does not send the caller's unset values for them.
         zSoftwareInstallationFile.OwnerNSGUID = createResource.OwnerNSGUID;
         zSoftwareInstallationFile.CreateDate = createResource.CreateDate;
         zSoftwareInstallationFile.CreatedBy = createResource.CreatedBy;
      }
      ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(zSoftwareInstallationFile);
      // Nothing is ever added to this list, so ClassData is always set to an empty DataClassData
      // array for this type.
      ArrayList dataClassData = new ArrayList();
      resourceData.ClassData = (DataClassData[])dataClassData.ToArray(typeof(DataClassData));
      // Any failure is rethrown as a new Exception whose message holds the type name and the Id,
      // with the original exception kept as InnerException. For a new object, the resource made by
      // CreateResource stays on the server even if this save fails.
      try
      {
         service.SaveResource(resourceData);
      }
      catch (Exception e)
      {
         throw new Exception(String.Format("Error saving resource: {0} - {1}", "ZSoftwareInstallationFile", zSoftwareInstallationFile.Id), e);
      }
      // Dirty flags are cleared only after SaveResource returns. When the save throws they stay as
      // they were, so a retry sends the same changes.
      zSoftwareInstallationFile.ClearDirtyAttributes();
      // The returned GUID comes from the ResourceData built from the object, which for a new
      // object is the id copied in from the created resource.
      return resourceData.ResourceGUID;
   }

   /// <summary>
   /// Passes only the Id on. Nothing is read or unlinked before the delete.
   /// </summary>
   public void DeleteZSoftwareInstallationFile (ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.DeleteZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   public void DeleteZSoftwareInstallationFileById (Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      service.DeleteResource (zSoftwareInstallationFileId); 
   }

   public SoftwareInstallationType GetSoftwareInstallationTypeForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return this.GetSoftwareInstallationTypeForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Treats "SoftwareInstallationTypeForZSoftwareInstallationFile" as single-valued and returns
   /// the first child the helper lists, or null. For example, [T1, T2] gives T1 and [] gives null.
   /// </summary>
   public SoftwareInstallationType GetSoftwareInstallationTypeForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      SoftwareInstallationType[] resources = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent (zSoftwareInstallationFileId,
         "SoftwareInstallationTypeForZSoftwareInstallationFile", Type.GetType("LorveTra.ZSoftwareInstallationFile"), Type.GetType("LorveTra.SoftwareInstallationType"), nsName, token, useHttps);
      
      if (resources.Length > 0)
      {
         return resources[0];
      }
      else
      {
         return null;
      }
   }

   public void ClearSoftwareInstallationTypeForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.ClearSoftwareInstallationTypeForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Unlinks only the one type returned by the Get method above. If several types are linked, only
   /// the first listed is removed.
   /// </summary>
   public void ClearSoftwareInstallationTypeForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      SoftwareInstallationType softwareInstallationType = this.GetSoftwareInstallationTypeForZSoftwareInstallationFileById (zSoftwareInstallationFileId, nsName, token, useHttps);
      // A null result means nothing is linked, and in that case no BreakAssociation call is made.
      if (softwareInstallationType != null)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("SoftwareInstallationTypeForZSoftwareInstallationFile"),
            zSoftwareInstallationFileId, new Guid[]{ softwareInstallationType.Id });
      }
   }

   public void SetSoftwareInstallationTypeForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, SoftwareInstallationType softwareInstallationType, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.SetSoftwareInstallationTypeForZSoftwareInstallationFileById (
         zSoftwareInstallationFile.Id, softwareInstallationType.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Clears and then links. Because Clear removes only the first linked type, this replaces
   /// exactly one existing link with childId.
   /// </summary>
   public void SetSoftwareInstallationTypeForZSoftwareInstallationFileById (
         Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      // The service is obtained before Clear, which fetches its own service internally, so one Set
      // makes two GetService calls.
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

      ClearSoftwareInstallationTypeForZSoftwareInstallationFileById (
            parentId, nsName, token, useHttps);

      service.FormAssociation (
         EnumHelper.GetGuidForEnum ("SoftwareInstallationTypeForZSoftwareInstallationFile"), parentId, new Guid[]{ childId });
   }

   /// <summary>
   /// Forwards the object's Id to the by-id read of the change records linked to this file.
   /// </summary>
   public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return this.GetServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Returns every ServiceDeskChange linked under
   /// "ServiceDeskChangesAffectingResourceForZSoftwareInstallationFile". The result is not trimmed
   /// to one element, unlike the single-valued getters in this file.
   /// </summary>
   public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent (zSoftwareInstallationFileId,
         "ServiceDeskChangesAffectingResourceForZSoftwareInstallationFile", Type.GetType("LorveTra.ZSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps); 
   }

   public void ClearServiceDeskChangesAffectingResourceForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.ClearServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Reads all linked changes and breaks every link in one BreakAssociation call, with the ids
   /// taken from the resources just read.
   /// </summary>
   public void ClearServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      ServiceDeskChange[] serviceDeskChangesAffectingResource = this.GetServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (
            zSoftwareInstallationFileId, nsName, token, useHttps);
      // Skipping the call when the result is null or empty means a file with no changes causes
      // only the read.
      if (serviceDeskChangesAffectingResource != null &&  serviceDeskChangesAffectingResource.Length > 0)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("ServiceDeskChangesAffectingResourceForZSoftwareInstallationFile"),
            zSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources (serviceDeskChangesAffectingResource));
      }
   }

   /// <summary>
   /// Builds ids from the given change objects and removes just those links, so any other changes
   /// stay linked.
   /// </summary>
   public void RemoveServiceDeskChangesAffectingResourceForZSoftwareInstallationFile (
         ServiceDeskChange[] serviceDeskChangesAffectingResource, ZSoftwareInstallationFile zSoftwareInstallationFile, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.RemoveServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (
            ServiceHelper.BuildGuidsFromResources (serviceDeskChangesAffectingResource), 
            zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Does nothing when the id array is null or empty. Otherwise all listed ids go to
   /// BreakAssociation in a single call.
   /// </summary>
   public void RemoveServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (
         Guid[] serviceDeskChangesAffectingResourceIds, Guid zSoftwareInstallationFileId, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("ServiceDeskChangesAffectingResourceForZSoftwareInstallationFile"),
            zSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
      }
   }

   public void SetServiceDeskChangesAffectingResourceForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, ServiceDeskChange serviceDeskChangesAffectingResource, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.SetServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (
         zSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Set discards every existing change link before adding one, so it cannot append. For example,
   /// if changes C1 and C2 are linked, Set with C3 leaves only C3.
   /// </summary>
   public void SetServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (
         Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

      // Clear has to come first. Forming the link first would cause the new change to be read back
      // and broken as well.
      ClearServiceDeskChangesAffectingResourceForZSoftwareInstallationFileById (
            parentId, nsName, token, useHttps);

      service.FormAssociation (
         EnumHelper.GetGuidForEnum ("ServiceDeskChangesAffectingResourceForZSoftwareInstallationFile"), parentId, new Guid[]{ childId });
   }

   public ServiceDeskProblem[] GetServiceDeskProblemsForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return this.GetServiceDeskProblemsForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Returns all ServiceDeskProblem children linked under
   /// "ServiceDeskProblemsForZSoftwareInstallationFile", cast from the helper's array.
   /// </summary>
   public ServiceDeskProblem[] GetServiceDeskProblemsForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent (zSoftwareInstallationFileId,
         "ServiceDeskProblemsForZSoftwareInstallationFile", Type.GetType("LorveTra.ZSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps); 
   }

   public void ClearServiceDeskProblemsForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.ClearServiceDeskProblemsForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Removes every problem link in one call, with the ids collected from the read that precedes
   /// it.
   /// </summary>
   public void ClearServiceDeskProblemsForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForZSoftwareInstallationFileById (
            zSoftwareInstallationFileId, nsName, token, useHttps);
      // A null or empty problem list leads to no write call.
      if (serviceDeskProblems != null &&  serviceDeskProblems.Length > 0)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("ServiceDeskProblemsForZSoftwareInstallationFile"),
            zSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources (serviceDeskProblems));
      }
   }

   /// <summary>
   /// Converts the problem objects to ids and unlinks only those.
   /// </summary>
   public void RemoveServiceDeskProblemsForZSoftwareInstallationFile (
         ServiceDeskProblem[] serviceDeskProblems, ZSoftwareInstallationFile zSoftwareInstallationFile, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.RemoveServiceDeskProblemsForZSoftwareInstallationFileById (
            ServiceHelper.BuildGuidsFromResources (serviceDeskProblems), 
            zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Null or empty ids leave every link in place. Otherwise only the listed problems are unlinked.
   /// </summary>
   public void RemoveServiceDeskProblemsForZSoftwareInstallationFileById (
         Guid[] serviceDeskProblemsIds, Guid zSoftwareInstallationFileId, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("ServiceDeskProblemsForZSoftwareInstallationFile"),
            zSoftwareInstallationFileId, serviceDeskProblemsIds);
      }
   }

   public void SetServiceDeskProblemsForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.SetServiceDeskProblemsForZSoftwareInstallationFileById (
         zSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// After success the file has exactly one problem link, childId, because every earlier link is
   /// broken first. If FormAssociation throws after Clear, the file has none.
   /// </summary>
   public void SetServiceDeskProblemsForZSoftwareInstallationFileById (
         Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

      ClearServiceDeskProblemsForZSoftwareInstallationFileById (
            parentId, nsName, token, useHttps);

      service.FormAssociation (
         EnumHelper.GetGuidForEnum ("ServiceDeskProblemsForZSoftwareInstallationFile"), parentId, new Guid[]{ childId });
   }

   public InventoryRule GetIsInstalledForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return this.GetIsInstalledForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Single-valued read of the InventoryRule under "IsInstalledForZSoftwareInstallationFile". It
   /// returns the first rule the helper lists, or null when none is linked.
   /// </summary>
   public InventoryRule GetIsInstalledForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent (zSoftwareInstallationFileId,
         "IsInstalledForZSoftwareInstallationFile", Type.GetType("LorveTra.ZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
      
      if (resources.Length > 0)
      {
         return resources[0];
      }
      else
      {
         return null;
      }
   }

   public void ClearIsInstalledForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.ClearIsInstalledForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Breaks the link to the rule returned by the Get method above, and only that one, so any
   /// further rules listed after it stay linked.
   /// </summary>
   public void ClearIsInstalledForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      InventoryRule isInstalled = this.GetIsInstalledForZSoftwareInstallationFileById (zSoftwareInstallationFileId, nsName, token, useHttps);
      // Null from the Get method means there is nothing to unlink, so no write call is made.
      if (isInstalled != null)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("IsInstalledForZSoftwareInstallationFile"),
            zSoftwareInstallationFileId, new Guid[]{ isInstalled.Id });
      }
   }

   public void SetIsInstalledForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, InventoryRule isInstalled, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.SetIsInstalledForZSoftwareInstallationFileById (
         zSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Replaces the installed-check rule. The Clear call removes the first existing rule before
   /// childId is linked, so Clear must not be moved after FormAssociation.
   /// </summary>
   public void SetIsInstalledForZSoftwareInstallationFileById (
         Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

      ClearIsInstalledForZSoftwareInstallationFileById (
            parentId, nsName, token, useHttps);

      service.FormAssociation (
         EnumHelper.GetGuidForEnum ("IsInstalledForZSoftwareInstallationFile"), parentId, new Guid[]{ childId });
   }

   public InventoryRule GetIsApplicableForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return this.GetIsApplicableForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Same single-valued pattern as the installed-check read, but under
   /// "IsApplicableForZSoftwareInstallationFile". InventoryRule is the child type in both
   /// associations, so the association name is the only thing that separates the two roles.
   /// </summary>
   public InventoryRule GetIsApplicableForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent (zSoftwareInstallationFileId,
         "IsApplicableForZSoftwareInstallationFile", Type.GetType("LorveTra.ZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
      
      if (resources.Length > 0)
      {
         return resources[0];
      }
      else
      {
         return null;
      }
   }

   public void ClearIsApplicableForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.ClearIsApplicableForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Unlinks only the first applicability rule found. When none is linked, BreakAssociation is not
   /// called.
   /// </summary>
   public void ClearIsApplicableForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      InventoryRule isApplicable = this.GetIsApplicableForZSoftwareInstallationFileById (zSoftwareInstallationFileId, nsName, token, useHttps);
      if (isApplicable != null)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("IsApplicableForZSoftwareInstallationFile"),
            zSoftwareInstallationFileId, new Guid[]{ isApplicable.Id });
      }
   }

   public void SetIsApplicableForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, InventoryRule isApplicable, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.SetIsApplicableForZSoftwareInstallationFileById (
         zSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Clears and then links childId as the applicability rule. A rule linked as the installed check
   /// is not affected, because Clear works only on this association.
   /// </summary>
   public void SetIsApplicableForZSoftwareInstallationFileById (
         Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);

      ClearIsApplicableForZSoftwareInstallationFileById (
            parentId, nsName, token, useHttps);

      service.FormAssociation (
         EnumHelper.GetGuidForEnum ("IsApplicableForZSoftwareInstallationFile"), parentId, new Guid[]{ childId });
   }

   public ServiceDeskIncident[] GetServiceDeskIncidentsForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return this.GetServiceDeskIncidentsForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Returns every ServiceDeskIncident linked under
   /// "ServiceDeskIncidentsForZSoftwareInstallationFile", without reducing the result to one
   /// element.
   /// </summary>
   public ServiceDeskIncident[] GetServiceDeskIncidentsForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent (zSoftwareInstallationFileId,
         "ServiceDeskIncidentsForZSoftwareInstallationFile", Type.GetType("LorveTra.ZSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps); 
   }

   public void ClearServiceDeskIncidentsForZSoftwareInstallationFile (
         ZSoftwareInstallationFile zSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.ClearServiceDeskIncidentsForZSoftwareInstallationFileById (zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }

   /// <summary>
   /// Reads every linked incident and breaks all of those links in one BreakAssociation call.
   /// </summary>
   public void ClearServiceDeskIncidentsForZSoftwareInstallationFileById (
         Guid zSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
   {
      ResourceModelService service = ServiceHelper.GetService (nsName, token, useHttps);
      ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForZSoftwareInstallationFileById (
            zSoftwareInstallationFileId, nsName, token, useHttps);
      // An empty or null incident list ends the method without any write.
      if (serviceDeskIncidents != null &&  serviceDeskIncidents.Length > 0)
      {
         service.BreakAssociation (
            EnumHelper.GetGuidForEnum ("ServiceDeskIncidentsForZSoftwareInstallationFile"),
            zSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources (serviceDeskIncidents));
      }
   }

   /// <summary>
   /// Turns the given incident objects into ids with BuildGuidsFromResources and hands them,
   /// together with the file's Id, to the by-id remove, which unlinks only those incidents.
   /// </summary>
   public void RemoveServiceDeskIncidentsForZSoftwareInstallationFile (
         ServiceDeskIncident[] serviceDeskIncidents, ZSoftwareInstallationFile zSoftwareInstallationFile, 
         String nsName, ProxySecurityToken token, bool useHttps)
   {
      this.RemoveServiceDeskIncidentsForZSoftwareInstallationFileById (
            ServiceHelper.BuildGuidsFromResources (serviceDeskIncidents), 
            zSoftwareInstallationFile.Id, nsName, token, useHttps);
   }
}
}
