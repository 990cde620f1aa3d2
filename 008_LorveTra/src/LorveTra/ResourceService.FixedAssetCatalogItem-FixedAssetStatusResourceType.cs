/*
 * Reads and edits, through a remote ResourceModelService, the resources of type
 * FixedAssetStatusResourceType and the links from them to service desk changes, problems,
 * incidents and inventory rules, plus one catalog link for a fixed asset catalog item. Every
 * method takes the same namespace name, security token and HTTPS flag and passes them to
 * ServiceHelper, which hands back a fresh client on each call; no state is kept between calls.
 * Most operations come in pairs: an overload that takes objects reads only their Id values and
 * forwards to the ById variant, which does the work. Links are read with
 * GetAssociatedResourcesForParent and written with FormAssociation or BreakAssociation. Each write
 * names its association by the Guid that EnumHelper returns for an association name string. Set
 * methods clear the existing links before forming the new one, and Save creates a new resource on
 * the server before saving its full data.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework.Core.Exceptions;
using Alvovio.Workflow.Core;
using System.Collections;
using JalteZa.Framework.Core.Utility;
using JalteZa.Framework.Core.ExceptionMessaging;
using JalteZa.Framework.Core.Logging;
using JalteZa.Framework.Core.CustomConfiguration;
using JalteZa.Components.Default.Security;

namespace LorveTra
{	
	public partial class ResourceService
	{
			/// <summary>
			/// Reads only the Id of each argument and forwards it to the ById variant, so neither
			/// argument may be null.
			/// </summary>
			public void SetCatalogforCatalogEntryForFixedAssetCatalogItem(FixedAssetCatalogItem fixedAssetCatalogItem, Catalog catalogforCatalogEntry,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				SetCatalogforCatalogEntryForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, catalogforCatalogEntry.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Replaces the catalog link of the item: clears whatever catalog links parentId has,
			/// then links childId alone.
			/// </summary>
			public void SetCatalogforCatalogEntryForFixedAssetCatalogItemById(Guid parentId, Guid childId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				// The clear call below gets its own client from the helper, so this client is used
				// only for FormAssociation.
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				// Clearing before forming means the parent ends up linked only to childId for this
				// association, not to childId plus whatever it held before.
				ClearCatalogforCatalogEntryForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
				
				// The association is named by the Guid that EnumHelper.GetGuidForEnum returns for
				// this string; the same string must be used for the matching clear, or the two
				// calls act on different associations.
				client.FormAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForFixedAssetCatalogItem"), parentId, new Guid[]{childId});

			}
			
		
			/// <summary>
			/// fetchDataWith picks which data classes are loaded with each resource. The helper's
			/// result is cast to the typed array, so the cast throws InvalidCastException if the
			/// helper returns an array with a different element type.
			/// </summary>
			public FixedAssetStatusResourceType[] GetFixedAssetStatusResourceTypeByIds(Guid[] ids, FixedAssetStatusResourceTypeDataClasses[] fetchDataWith, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				// The type is resolved by its full name "LorveTra.FixedAssetStatusResourceType".
				// Renaming the class or namespace makes Type.GetType return null here.
				return (FixedAssetStatusResourceType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
			}
		
		
			/// <summary>
			/// Same as the by-id lookup, but asks the helper for every resource of this type under
			/// nsName rather than for a list of ids.
			/// </summary>
			public FixedAssetStatusResourceType[] GetAllFixedAssetStatusResourceTypes(FixedAssetStatusResourceTypeDataClasses[] fetchDataWith, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return (FixedAssetStatusResourceType[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.FixedAssetStatusResourceType"), fetchDataWith, nsName, token, useHttps);
			}
		
		
			/// <summary>
			/// Persists one resource and returns its Guid. When Id is Guid.Empty, the resource is
			/// first created on the server from its name and description only. The server-assigned
			/// identity and audit values are then copied onto the caller's object, so the object is
			/// changed in place and a second Save of it updates the record rather than creating
			/// another.
			/// </summary>
			public Guid SaveFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client =  ServiceHelper.GetService(nsName, token, useHttps);
				
				//Create the Resource first if this is a new resource
				if (fixedAssetStatusResourceType.Id.Equals(Guid.Empty)){
					// The returned object is used only for the four server-set values copied
					// below: Id, owner namespace Guid, creation date and creator.
					FixedAssetStatusResourceType dummyFixedAssetStatusResourceType = (FixedAssetStatusResourceType)ServiceHelper.CreateResource(fixedAssetStatusResourceType.Name, fixedAssetStatusResourceType.Description, Type.GetType("LorveTra.FixedAssetStatusResourceType"), nsName, token, useHttps);
					// Id is written through SetProtectedInfo with the name "_id"; the other three
					// values below are plain property assignments.
					fixedAssetStatusResourceType.SetProtectedInfo("_id", dummyFixedAssetStatusResourceType.Id);
					fixedAssetStatusResourceType.OwnerNSGUID = dummyFixedAssetStatusResourceType.OwnerNSGUID;
					fixedAssetStatusResourceType.CreateDate = dummyFixedAssetStatusResourceType.CreateDate;
					fixedAssetStatusResourceType.CreatedBy = dummyFixedAssetStatusResourceType.CreatedBy;
				}		
		
				// resData is built after the identity copy above, so a new resource is saved under
				// the Id just created; its ResourceGUID is the value the method returns.
				ResourceData resData = ServiceHelper.CreateResourceDataFromResource(fixedAssetStatusResourceType);
				
				// Nothing is added to this list, so ClassData is set to an empty DataClassData
				// array and no data-class contents go out with this save; ToArray with the element
				// type yields a typed array, so the cast succeeds.
				ArrayList dataClasses = new ArrayList();				
			
				resData.ClassData = (DataClassData[]) dataClasses.ToArray( typeof(DataClassData) );
		
				// A failure in SaveResource is rethrown as a plain Exception that names the type
				// and Id and keeps the original as InnerException. For a new resource the creation
				// above has already happened and is not undone here.
				try{
					client.SaveResource(resData);
				}catch (Exception e)
				{
					throw new Exception(string.Format("Error saving resource: {0} - {1}", "FixedAssetStatusResourceType", fixedAssetStatusResourceType.Id),e);
				}
				
					// This line runs only after a successful save; when SaveResource throws, it is
					// skipped and the object keeps its pending-change flags.
					fixedAssetStatusResourceType.ClearDirtyAttributes();
		
				return resData.ResourceGUID;
			}
			/// <summary>
			/// Forwards the Id to the ById variant, so the argument must not be null.
			/// </summary>
			public void DeleteFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				DeleteFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);				
			}

			/// <summary>
			/// Only DeleteResource is called; this method breaks none of the resource's
			/// associations first.
			/// </summary>
			public void DeleteFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
				
				client.DeleteResource(fixedAssetStatusResourceTypeId);			
			}

			/// <summary>
			/// Forwards the Id; the argument must not be null.
			/// </summary>
			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return GetServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Returns every change linked under this association name. Both the parent and child
			/// types are passed, and the result is cast to a ServiceDeskChange array.
			/// </summary>
			public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "ServiceDeskChangesAffectingResourceForFixedAssetStatusResourceType", Type.GetType("LorveTra.FixedAssetStatusResourceType"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
			}

			/// <summary>
			/// Forwards the Id to the ById clear.
			/// </summary>
			public void ClearServiceDeskChangesAffectingResourceForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ClearServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Removes every link of this association in two round trips: it reads the current
			/// children through the Get method, then breaks all of them in one BreakAssociation
			/// call.
			/// </summary>
			public void ClearServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
				
				// A null or empty result means nothing is linked, so no BreakAssociation call is
				// made.
				ServiceDeskChange[] relationShips = GetServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
				if(relationShips != null && relationShips.Length > 0)
				client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, ServiceHelper.BuildGuidsFromResources(relationShips));			
			}
		
			/// <summary>
			/// Breaks only the listed changes, converting them to ids with BuildGuidsFromResources;
			/// other linked changes stay.
			/// </summary>
			public void RemoveServiceDeskChangesAffectingResourceForFixedAssetStatusResourceType(ServiceDeskChange[] serviceDeskChangesAffectingResource, FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				RemoveServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// A null or empty id array does nothing; non-empty arrays go to the server as given.
			/// </summary>
			public void RemoveServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(Guid[] serviceDeskChangesAffectingResourceIds, Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, serviceDeskChangesAffectingResourceIds);				
			}
			
			/// <summary>
			/// Forwards both Ids; neither argument may be null.
			/// </summary>
			public void SetServiceDeskChangesAffectingResourceForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, ServiceDeskChange serviceDeskChangesAffectingResource,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				SetServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// The association holds many changes, yet Set leaves just one. Example: a parent
			/// linked to changes A and B, given C, has A and B broken in one call by the clear,
			/// then C linked, so only C remains. Use Remove with a list to drop links without
			/// replacing them.
			/// </summary>
			public void SetServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(Guid parentId, Guid childId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				// Must run before FormAssociation; reversing the order would make the clear break
				// the new link as well.
				ClearServiceDeskChangesAffectingResourceForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
				
				// Links the single childId as a one-element array.
				client.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFixedAssetStatusResourceType"), parentId, new Guid[]{childId});

			}
			
			/// <summary>
			/// Forwards the Id to the ById variant.
			/// </summary>
			public ServiceDeskProblem[] GetServiceDeskProblemsForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return GetServiceDeskProblemsForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Returns all problems linked under this association, cast to a ServiceDeskProblem
			/// array.
			/// </summary>
			public ServiceDeskProblem[] GetServiceDeskProblemsForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "ServiceDeskProblemsForFixedAssetStatusResourceType", Type.GetType("LorveTra.FixedAssetStatusResourceType"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
			}

			/// <summary>
			/// Forwards the Id to the ById clear.
			/// </summary>
			public void ClearServiceDeskProblemsForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ClearServiceDeskProblemsForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Reads the current problems, then breaks all of them in a single call.
			/// </summary>
			public void ClearServiceDeskProblemsForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
				
				// When the read returns null or an empty array, no BreakAssociation call is made.
				ServiceDeskProblem[] relationShips = GetServiceDeskProblemsForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
				if(relationShips != null && relationShips.Length > 0)
				client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, ServiceHelper.BuildGuidsFromResources(relationShips));			
			}
		
			/// <summary>
			/// Breaks only the given problems; their ids come from BuildGuidsFromResources.
			/// </summary>
			public void RemoveServiceDeskProblemsForFixedAssetStatusResourceType(ServiceDeskProblem[] serviceDeskProblems, FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				RemoveServiceDeskProblemsForFixedAssetStatusResourceTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// A null or empty id array does nothing.
			/// </summary>
			public void RemoveServiceDeskProblemsForFixedAssetStatusResourceTypeById(Guid[] serviceDeskProblemsIds, Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
				client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, serviceDeskProblemsIds);				
			}
			
			/// <summary>
			/// Forwards both Ids; neither argument may be null.
			/// </summary>
			public void SetServiceDeskProblemsForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, ServiceDeskProblem serviceDeskProblems,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				SetServiceDeskProblemsForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, serviceDeskProblems.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Replaces all linked problems with childId alone, clearing first and then forming the
			/// single link.
			/// </summary>
			public void SetServiceDeskProblemsForFixedAssetStatusResourceTypeById(Guid parentId, Guid childId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				// Must come before FormAssociation, or the new link would be broken too.
				ClearServiceDeskProblemsForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
				
				client.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForFixedAssetStatusResourceType"), parentId, new Guid[]{childId});

			}
			
			/// <summary>
			/// Forwards the Id to the ById variant.
			/// </summary>
			public InventoryRule GetIsInstalledForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return GetIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Treats the association as single-valued: returns the first related rule, or null
			/// when there is none. If several rules are linked, only index 0 is returned, in the
			/// order the helper gives. Length is read without a null check, so this relies on the
			/// helper returning an empty array rather than null when nothing is linked.
			/// </summary>
			public InventoryRule GetIsInstalledForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				InventoryRule[] relatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "IsInstalledForFixedAssetStatusResourceType", Type.GetType("LorveTra.FixedAssetStatusResourceType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (relatedResources.Length > 0)
				{
					return relatedResources[0];
				}

				return null;
			}

			/// <summary>
			/// Forwards the Id to the ById clear.
			/// </summary>
			public void ClearIsInstalledForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ClearIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Breaks only the rule that the Get method returns, which is the first linked one. If
			/// several rules were linked, the rest stay linked after this call.
			/// </summary>
			public void ClearIsInstalledForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
				
				InventoryRule isInstalled = GetIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
				// A null result means nothing is linked, so nothing is broken.
				if(isInstalled != null)
				client.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, new Guid[]{isInstalled.Id});			
			}
			
			/// <summary>
			/// Forwards both Ids; neither argument may be null.
			/// </summary>
			public void SetIsInstalledForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, InventoryRule isInstalled,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				SetIsInstalledForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, isInstalled.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Example: a parent linked to rule R1, given R2, has R1 found and broken by the clear,
			/// then R2 linked, so the Get method afterwards returns R2.
			/// </summary>
			public void SetIsInstalledForFixedAssetStatusResourceTypeById(Guid parentId, Guid childId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				// Must run before FormAssociation, or the clear would find and break the new link.
				ClearIsInstalledForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
				
				client.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetStatusResourceType"), parentId, new Guid[]{childId});

			}
			
			/// <summary>
			/// Forwards the Id to the ById variant.
			/// </summary>
			public InventoryRule GetIsApplicableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return GetIsApplicableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Returns the first linked rule, or null when the array is empty; any further linked
			/// rules are ignored.
			/// </summary>
			public InventoryRule GetIsApplicableForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				InventoryRule[] relatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "IsApplicableForFixedAssetStatusResourceType", Type.GetType("LorveTra.FixedAssetStatusResourceType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (relatedResources.Length > 0)
				{
					return relatedResources[0];
				}

				return null;
			}

			/// <summary>
			/// Forwards the Id to the ById clear.
			/// </summary>
			public void ClearIsApplicableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ClearIsApplicableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Breaks only the first linked rule, the one the Get method returns.
			/// </summary>
			public void ClearIsApplicableForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
				
				InventoryRule isApplicable = GetIsApplicableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
				// A null result means nothing is linked, so no call is made.
				if(isApplicable != null)
				client.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, new Guid[]{isApplicable.Id});			
			}
			
			/// <summary>
			/// Forwards both Ids; neither argument may be null.
			/// </summary>
			public void SetIsApplicableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, InventoryRule isApplicable,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				SetIsApplicableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, isApplicable.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Clears the current rule, then links childId, so the link is replaced rather than
			/// added to.
			/// </summary>
			public void SetIsApplicableForFixedAssetStatusResourceTypeById(Guid parentId, Guid childId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				ClearIsApplicableForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
				
				client.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetStatusResourceType"), parentId, new Guid[]{childId});

			}
			
			/// <summary>
			/// Forwards the Id to the ById variant.
			/// </summary>
			public ServiceDeskIncident[] GetServiceDeskIncidentsForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return GetServiceDeskIncidentsForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Returns all incidents linked under this association, cast to a ServiceDeskIncident
			/// array.
			/// </summary>
			public ServiceDeskIncident[] GetServiceDeskIncidentsForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "ServiceDeskIncidentsForFixedAssetStatusResourceType", Type.GetType("LorveTra.FixedAssetStatusResourceType"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
			}

			/// <summary>
			/// Forwards the Id to the ById clear.
			/// </summary>
			public void ClearServiceDeskIncidentsForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ClearServiceDeskIncidentsForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Reads the current incidents, then breaks all of them in one call.
			/// </summary>
			public void ClearServiceDeskIncidentsForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
				
				// A null or empty result means nothing is linked, so no call is made.
				ServiceDeskIncident[] relationShips = GetServiceDeskIncidentsForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
				if(relationShips != null && relationShips.Length > 0)
				client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, ServiceHelper.BuildGuidsFromResources(relationShips));			
			}
		
			/// <summary>
			/// Breaks only the given incidents; any others stay linked.
			/// </summary>
			public void RemoveServiceDeskIncidentsForFixedAssetStatusResourceType(ServiceDeskIncident[] serviceDeskIncidents, FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				RemoveServiceDeskIncidentsForFixedAssetStatusResourceTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents),fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// A null or empty id array does nothing.
			/// </summary>
			public void RemoveServiceDeskIncidentsForFixedAssetStatusResourceTypeById(Guid[] serviceDeskIncidentsIds, Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
				client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, serviceDeskIncidentsIds);				
			}
			
			/// <summary>
			/// Forwards both Ids; neither argument may be null.
			/// </summary>
			public void SetServiceDeskIncidentsForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, ServiceDeskIncident serviceDeskIncidents,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				SetServiceDeskIncidentsForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Replaces every linked incident with childId alone, in the same clear-then-form order
			/// as the other Set methods.
			/// </summary>
			public void SetServiceDeskIncidentsForFixedAssetStatusResourceTypeById(Guid parentId, Guid childId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				ClearServiceDeskIncidentsForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
				
				client.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForFixedAssetStatusResourceType"), parentId, new Guid[]{childId});

			}
			
			/// <summary>
			/// Forwards the Id to the ById variant.
			/// </summary>
			public InventoryRule GetIsUpgradableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return GetIsUpgradableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Single-valued like the other rule getters: returns index 0 or null, and expects an
			/// empty array rather than null from the helper.
			/// </summary>
			public InventoryRule GetIsUpgradableForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				InventoryRule[] relatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetStatusResourceTypeId, "IsUpgradableForFixedAssetStatusResourceType", Type.GetType("LorveTra.FixedAssetStatusResourceType"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				if (relatedResources.Length > 0)
				{
					return relatedResources[0];
				}

				return null;
			}

			/// <summary>
			/// Forwards the Id to the ById clear.
			/// </summary>
			public void ClearIsUpgradableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ClearIsUpgradableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Breaks only the rule that the Get method returns; any other linked rules stay.
			/// </summary>
			public void ClearIsUpgradableForFixedAssetStatusResourceTypeById(Guid fixedAssetStatusResourceTypeId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
				
				InventoryRule isUpgradable = GetIsUpgradableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceTypeId, nsName, token, useHttps);
				if(isUpgradable != null)
				client.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForFixedAssetStatusResourceType"), fixedAssetStatusResourceTypeId, new Guid[]{isUpgradable.Id});			
			}
			
			/// <summary>
			/// Forwards both Ids; neither argument may be null.
			/// </summary>
			public void SetIsUpgradableForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType, InventoryRule isUpgradable,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				SetIsUpgradableForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, isUpgradable.Id, nsName, token, useHttps);
			}

			/// <summary>
			/// Clears the current rule before linking childId, so afterwards the Get method returns
			/// childId's rule.
			/// </summary>
			public void SetIsUpgradableForFixedAssetStatusResourceTypeById(Guid parentId, Guid childId,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

				ClearIsUpgradableForFixedAssetStatusResourceTypeById(parentId, nsName, token, useHttps);
				
				client.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForFixedAssetStatusResourceType"), parentId, new Guid[]{childId});

			}
			
			/// <summary>
			/// Returns an array, unlike the three single-rule getters above, and forwards only the
			/// Id to the ById variant, so the argument must not be null.
			/// </summary>
			public InventoryRule[] GetDefaultPackagePolicyForFixedAssetStatusResourceType(FixedAssetStatusResourceType fixedAssetStatusResourceType,string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token,bool useHttps)
			{
				return GetDefaultPackagePolicyForFixedAssetStatusResourceTypeById(fixedAssetStatusResourceType.Id, nsName, token, useHttps);
			}
	}
	
	

}
