/*
 * Reads and changes the named associations between an RPM software installation file or an RPM
 * software update and other resources, and loads, saves and deletes RPM software update resources
 * through ServiceHelper and the ResourceModelService it returns for the given namespace name,
 * token and HTTPS flag. Each association has Get, Clear and Set methods, and multi-valued ones
 * also have Remove. The object overloads only take the Id and forward to the ById versions. A
 * relation's name string is used to look the relation up in GetAssociatedResourcesForParent and,
 * through EnumHelper.GetGuidForEnum, as the GUID passed to BreakAssociation and FormAssociation,
 * so both spellings must match. Every Set clears the relation first and then forms one new link,
 * and saving creates the resource on first save and then sends only new or dirty data classes.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Default.Comparer;

namespace LorveTra
{
    public partial class ResourceService
	{
	

    #region AComponent
	
			
		#region ServiceDeskIncidentsForRPMSoftwareInstallationFile
		/// <summary>
		/// Returns the service desk incidents linked to the file under this relation; the untyped
		/// result of GetAssociatedResourcesForParent is cast to the child array type named by the
		/// last Type argument.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            // The type names are resolved by string from the LorveTra namespace. Renaming or
            // moving a resource class breaks these lookups without any compile error.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareInstallationFileId, "ServiceDeskIncidentsForRPMSoftwareInstallationFile", Type.GetType("LorveTra.RPMSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		public void ClearServiceDeskIncidentsForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Detaches the incidents currently linked to the file: it reads them with the getter, then
		/// breaks them all in one call using the ids built from those resources. When the getter
		/// yields null or an empty array no break is sent, so clearing an unlinked file costs only
		/// the read.
		/// </summary>
		public void ClearServiceDeskIncidentsForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFileId, nsName, token, useHttps);
			if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
			{
				// The relation GUID is derived from the same name string as the lookup, and the
				// ids are the current children, so three linked incidents give one
				// BreakAssociation call carrying three GUIDs.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRPMSoftwareInstallationFile"), rPMSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}
		/// <summary>
		/// Object overload: turns the given incidents into their ids and delegates, so only those
		/// incidents are unlinked and any others stay attached.
		/// </summary>
		public void RemoveServiceDeskIncidentsForRPMSoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForRPMSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Breaks only the listed links. A null or empty id array makes no remote call, although
		/// the service proxy is still obtained first.
		/// </summary>
		public void RemoveServiceDeskIncidentsForRPMSoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid rPMSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRPMSoftwareInstallationFile"), rPMSoftwareInstallationFileId, serviceDeskIncidentsIds);
			}
		}
		/// <summary>
		/// The relation can hold many incidents, yet this sets exactly one: the ById version
		/// removes the existing links before forming the new one.
		/// </summary>
		public void SetServiceDeskIncidentsForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Order matters: clearing runs before FormAssociation, so afterwards the file has only
		/// childId in this relation. Example: with incidents A and B linked, setting C breaks A and
		/// B, then links C. The clear is its own remote call, so if FormAssociation then throws,
		/// the file is left with no incidents.
		/// </summary>
		public void SetServiceDeskIncidentsForRPMSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This proxy is used only for FormAssociation; the clear below obtains its own through
			// the same helper.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForRPMSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForRPMSoftwareInstallationFile"), parentId, new Guid[]{ childId });
		}
		#endregion
		
		
		#region IsUpgradableForRPMSoftwareInstallationFile
		public InventoryRule GetIsUpgradableForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Treats the relation as single-valued: returns the first rule in the fetched array, or
		/// null when the array is empty. Any further rules in the array are ignored here.
		/// </summary>
		public InventoryRule GetIsUpgradableForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] IsUpgradableForRPMSoftwareInstallationFile = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareInstallationFileId, "IsUpgradableForRPMSoftwareInstallationFile", Type.GetType("LorveTra.RPMSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (IsUpgradableForRPMSoftwareInstallationFile.Length > 0)
			return IsUpgradableForRPMSoftwareInstallationFile[0];
			else
			return null;
		}
		public void ClearIsUpgradableForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks the one rule the getter reports; a null result means no rule is linked, and no
		/// remote call follows.
		/// </summary>
		public void ClearIsUpgradableForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradableForRPMSoftwareInstallationFile = GetIsUpgradableForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFileId, nsName, token, useHttps);
			if(isUpgradableForRPMSoftwareInstallationFile != null)
			{
				// Only the id of the rule returned by the getter is broken, matching its
				// single-value view of the relation.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForRPMSoftwareInstallationFile"), rPMSoftwareInstallationFileId, new Guid[]{ isUpgradableForRPMSoftwareInstallationFile.Id });
			}
		}
		public void SetIsUpgradableForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the rule the getter reports: with R1 linked, setting R2 first unlinks R1, then
		/// links R2.
		/// </summary>
		public void SetIsUpgradableForRPMSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForRPMSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForRPMSoftwareInstallationFile"), parentId, new Guid[]{ childId });
		}
		#endregion
		
		
		#region DefaultPackagePolicyForRPMSoftwareInstallationFile
		public InventoryRule[] GetDefaultPackagePolicyForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns every inventory rule linked as default package policy. IsUpgradable uses the
		/// same InventoryRule child type but keeps only the first element, while this returns the
		/// whole array.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareInstallationFileId, "DefaultPackagePolicyForRPMSoftwareInstallationFile", Type.GetType("LorveTra.RPMSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		public void ClearDefaultPackagePolicyForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same clearing pattern as for incidents: read all current rules, break them together, and
		/// skip the call when there are none.
		/// </summary>
		public void ClearDefaultPackagePolicyForRPMSoftwareInstallationFileById(Guid rPMSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicyForRPMSoftwareInstallationFile = GetDefaultPackagePolicyForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFileId, nsName, token, useHttps);
			if(defaultPackagePolicyForRPMSoftwareInstallationFile != null && defaultPackagePolicyForRPMSoftwareInstallationFile.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRPMSoftwareInstallationFile"), rPMSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyForRPMSoftwareInstallationFile));
			}
		}
		/// <summary>
		/// Unlinks just the given rules through their ids; rules not in the array stay linked.
		/// </summary>
		public void RemoveDefaultPackagePolicyForRPMSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, RPMSoftwareInstallationFile rPMSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForRPMSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), rPMSoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		public void RemoveDefaultPackagePolicyForRPMSoftwareInstallationFileById(Guid[] defaultPackagePolicyIds, Guid rPMSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRPMSoftwareInstallationFile"), rPMSoftwareInstallationFileId, defaultPackagePolicyIds);
			}
		}
		public void SetDefaultPackagePolicyForRPMSoftwareInstallationFile(RPMSoftwareInstallationFile rPMSoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForRPMSoftwareInstallationFileById(rPMSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces all default package policy rules with the single given rule, because the clear
		/// runs before the new link is formed.
		/// </summary>
		public void SetDefaultPackagePolicyForRPMSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForRPMSoftwareInstallationFileById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForRPMSoftwareInstallationFile"), parentId, new Guid[]{ childId });
		}
		#endregion
		
	
    #region RPMSoftwareUpdate
		/// <summary>
		/// Loads the updates with the given ids. fetchDataWith names the data classes to fill in,
		/// and the Type argument tells the helper which resource class to build.
		/// </summary>
		public RPMSoftwareUpdate[] GetRPMSoftwareUpdateByIds(Guid[] ids, RPMSoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{            
			return (RPMSoftwareUpdate[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.RPMSoftwareUpdate"), nsName, token, useHttps);
		}
		/// <summary>
		/// Works like the load by ids but covers every update of this type, with the same data
		/// class selection.
		/// </summary>
		public RPMSoftwareUpdate[] GetAllRPMSoftwareUpdates(RPMSoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{            
			return (RPMSoftwareUpdate[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.RPMSoftwareUpdate"), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Saves an update in up to two remote steps: a new resource (empty Id) is created first,
		/// then its data classes are sent with SaveResource. Returns the ResourceGUID of the
		/// ResourceData built below.
		/// </summary>
		public Guid SaveRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// True only when this call creates the resource; it makes every non-null data class be
			// sent whatever its dirty flag says.
			bool createResourceCompleted = false;
			// An empty Guid marks a resource that has no Id yet; any other Id is saved as a change
			// to the existing resource.
			if (rPMSoftwareUpdate.Id.Equals(Guid.Empty))
			{
				createResourceCompleted = true;
				// Only Name and Description go into the create call; the data classes go in the
				// SaveResource call below.
				RPMSoftwareUpdate tmpRPMSoftwareUpdate = (RPMSoftwareUpdate)ServiceHelper.CreateResource(rPMSoftwareUpdate.Name, rPMSoftwareUpdate.Description, Type.GetType("LorveTra.RPMSoftwareUpdate"), nsName, token, useHttps);
				// The new Id is written back through SetProtectedInfo on "_id", and the owner and
				// creation fields are copied from the created resource, so the caller's object
				// carries the assigned values before its data is built.
				rPMSoftwareUpdate.SetProtectedInfo("_id", tmpRPMSoftwareUpdate.Id);
				rPMSoftwareUpdate.OwnerNSGUID = tmpRPMSoftwareUpdate.OwnerNSGUID;
				rPMSoftwareUpdate.CreateDate = tmpRPMSoftwareUpdate.CreateDate;
				rPMSoftwareUpdate.CreatedBy = tmpRPMSoftwareUpdate.CreatedBy;
			}			
			// Built only after the Id has been copied back, so it is made from the object carrying
			// the assigned Id.
			ResourceData rPMSoftwareUpdateResourceData = ServiceHelper.CreateResourceDataFromResource(rPMSoftwareUpdate);
			// The class list collects one DataClassData per data class being saved; the rows list
			// is scratch space for the multi-row DataProvider class.
			ArrayList rPMSoftwareUpdateClassList = new ArrayList();
			ArrayList rPMSoftwareUpdateDataRows = new ArrayList();
			
			if(rPMSoftwareUpdate.DataProvider != null)
			{
			    // For an existing resource a data class is sent only when IsDirty reports it
			    // changed; unchanged classes are left out of ClassData.
			    if(createResourceCompleted || rPMSoftwareUpdate.IsDirty("DataProvider"))
			    {
				DataProvider[] dataProviders = rPMSoftwareUpdate.DataProvider;
				if(dataProviders != null)
				{
							// The class name and its GUID come from the same string, as with the
							// association names.
							DataClassData dataProviderDataClass = new DataClassData();
							dataProviderDataClass.DataClassName = "DataProvider";
							dataProviderDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
				    
					// Emptied before use so that no rows other than this class's entries go into
					// the array.
					rPMSoftwareUpdateDataRows.Clear();
					// Null entries are skipped, so a provider array [p1, null, p2] yields two
					// rows.
					foreach (DataProvider dataProviderobj in dataProviders)
					{
						if(dataProviderobj != null)
							rPMSoftwareUpdateDataRows.Add(dataProviderobj.MyDataRow);
					}		
					// An empty provider array is saved as a removal: the class is dropped from the
					// resource by its own remote call before SaveResource, and the DataClassData
					// still goes into the list with no rows set. An array holding only nulls is
					// not empty, so it sends the class with zero rows instead.
					if (dataProviders.Length == 0)
					{
						resourceModelService.RemoveDataClassFromResource(rPMSoftwareUpdate.Id, dataProviderDataClass.DataClassGUID);
					}			
					else
					{
						// Set the Resource's DataRows to the list we've built up
						dataProviderDataClass.DataRows = (DataClassRowData[])rPMSoftwareUpdateDataRows.ToArray(typeof(DataClassRowData));
					}
					rPMSoftwareUpdateClassList.Add(dataProviderDataClass);
				}
		        }
		    }
			// Single-row class: the image's MyDataRow is wrapped in a one-element row array when
			// the resource is new or the attribute is dirty.
			if(rPMSoftwareUpdate.SoftwareImage != null)
			{
			    if(createResourceCompleted || rPMSoftwareUpdate.IsDirty("SoftwareImage"))
			    {
				SoftwareImage softwareImage = rPMSoftwareUpdate.SoftwareImage;
				if (softwareImage != null)
				{
							DataClassData softwareImageDataClass = new DataClassData();
							softwareImageDataClass.DataClassName = "SoftwareImage";
							softwareImageDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareImage");
				    

					softwareImageDataClass.DataRows = new DataClassRowData[]{ softwareImage.MyDataRow };
					rPMSoftwareUpdateClassList.Add(softwareImageDataClass);
				}
		        }
		    }
			// Handled like SoftwareImage, as one row from the category object.
			if(rPMSoftwareUpdate.D_SoftwareUpdateCategory != null)
			{
			    if(createResourceCompleted || rPMSoftwareUpdate.IsDirty("D_SoftwareUpdateCategory"))
			    {
				D_SoftwareUpdateCategory d_SoftwareUpdateCategory = rPMSoftwareUpdate.D_SoftwareUpdateCategory;
				if (d_SoftwareUpdateCategory != null)
				{
							DataClassData d_SoftwareUpdateCategoryDataClass = new DataClassData();
							d_SoftwareUpdateCategoryDataClass.DataClassName = "D_SoftwareUpdateCategory";
							d_SoftwareUpdateCategoryDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("D_SoftwareUpdateCategory");
				    

					d_SoftwareUpdateCategoryDataClass.DataRows = new DataClassRowData[]{ d_SoftwareUpdateCategory.MyDataRow };
					rPMSoftwareUpdateClassList.Add(d_SoftwareUpdateCategoryDataClass);
				}
		        }
		    }
			
			// Update the DataClasses ResourceData object with the DataClasses array.
			rPMSoftwareUpdateResourceData.ClassData = (DataClassData[])rPMSoftwareUpdateClassList.ToArray(typeof(DataClassData));
			// A failure in SaveResource is rethrown with the type name and Id, and the original is
			// kept as the inner exception. If this call created the resource, the object keeps its
			// new Id, so a retry takes the path for an existing resource and sends only dirty
			// classes.
			try
			{
				resourceModelService.SaveResource(rPMSoftwareUpdateResourceData);
			}
			catch (Exception ex)
			{
				throw new Exception( string.Format("Error saving resource: {0} - {1}", "RPMSoftwareUpdate", rPMSoftwareUpdate.Id), ex);
			}
			// Dirty flags are cleared only after a successful save, so after a failure the same
			// changes are sent again on the next call.
			rPMSoftwareUpdate.ClearDirtyAttributes();

	    		// The GUID comes from the ResourceData built above, which for a new resource was
	    		// made after the Id was assigned.
	    		return rPMSoftwareUpdateResourceData.ResourceGUID;
		}
		public void DeleteRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.DeleteRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes the resource with this id through a single DeleteResource call.
		/// </summary>
		public void DeleteRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceModelService.DeleteResource(rPMSoftwareUpdateId);
		}
		#region SoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate
		public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Single-valued read: returns the first linked package, or null when the array is empty.
		/// </summary>
		public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SoftwarePackage[] SoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate = (SoftwarePackage[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "SoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate", Type.GetType("LorveTra.RPMSoftwareUpdate"), Type.GetType("LorveTra.SoftwarePackage"), nsName, token, useHttps);
			if (SoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate.Length > 0)
			return SoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate[0];
			else
			return null;
		}
		public void ClearSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Unlinks the package the getter reports; when it is null, no break is sent.
		/// </summary>
		public void ClearSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwarePackage softwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate = GetSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			if(softwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate"), rPMSoftwareUpdateId, new Guid[]{ softwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate.Id });
			}
		}
		public void SetSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, SoftwarePackage softwareUpdateCreatedSoftwarePackage, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, softwareUpdateCreatedSoftwarePackage.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Replaces the package: the one the getter reports is unlinked before childId is linked.
		/// </summary>
		public void SetSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearSoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForRPMSoftwareUpdate"), parentId, new Guid[]{ childId });
		}
		#endregion
		#region SoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate
		public ServicePack[] GetSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the service packs linked under this relation as an array.
		/// </summary>
		public ServicePack[] GetSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            return (ServicePack[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "SoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate", Type.GetType("LorveTra.RPMSoftwareUpdate"), Type.GetType("LorveTra.ServicePack"), nsName, token, useHttps);
		}
		public void ClearSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the linked service packs in one BreakAssociation call and skips it when none are
		/// linked.
		/// </summary>
		public void ClearSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ServicePack[] softwareUpdateAppliesToServicePackForRPMSoftwareUpdate = GetSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			if(softwareUpdateAppliesToServicePackForRPMSoftwareUpdate != null && softwareUpdateAppliesToServicePackForRPMSoftwareUpdate.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate"), rPMSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(softwareUpdateAppliesToServicePackForRPMSoftwareUpdate));
			}
		}
		/// <summary>
		/// Only the given service packs are unlinked; the rest stay attached.
		/// </summary>
		public void RemoveSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate(ServicePack[] softwareUpdateAppliesToServicePack, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(softwareUpdateAppliesToServicePack), rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}
		public void RemoveSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(Guid[] softwareUpdateAppliesToServicePackIds, Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			if(softwareUpdateAppliesToServicePackIds != null && softwareUpdateAppliesToServicePackIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate"), rPMSoftwareUpdateId, softwareUpdateAppliesToServicePackIds);
			}
		}
		public void SetSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, ServicePack softwareUpdateAppliesToServicePack, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, softwareUpdateAppliesToServicePack.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Leaves childId as the only linked service pack, because the clear runs first.
		/// </summary>
		public void SetSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearSoftwareUpdateAppliesToServicePackForRPMSoftwareUpdateById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateAppliesToServicePackForRPMSoftwareUpdate"), parentId, new Guid[]{ childId });
		}
		#endregion
		#region ApplicableLocaleForRPMSoftwareUpdate
		public Culture[] GetApplicableLocaleForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetApplicableLocaleForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns the cultures linked under this relation.
		/// </summary>
		public Culture[] GetApplicableLocaleForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
		{
            return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(rPMSoftwareUpdateId, "ApplicableLocaleForRPMSoftwareUpdate", Type.GetType("LorveTra.RPMSoftwareUpdate"), Type.GetType("LorveTra.Culture"), nsName, token, useHttps);
		}
		public void ClearApplicableLocaleForRPMSoftwareUpdate(RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearApplicableLocaleForRPMSoftwareUpdateById(rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Same clearing pattern: one break for all current cultures, and none when the array is
		/// null or empty.
		/// </summary>
		public void ClearApplicableLocaleForRPMSoftwareUpdateById(Guid rPMSoftwareUpdateId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Culture[] applicableLocaleForRPMSoftwareUpdate = GetApplicableLocaleForRPMSoftwareUpdateById(rPMSoftwareUpdateId, nsName, token, useHttps);
			if(applicableLocaleForRPMSoftwareUpdate != null && applicableLocaleForRPMSoftwareUpdate.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForRPMSoftwareUpdate"), rPMSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(applicableLocaleForRPMSoftwareUpdate));
			}
		}
		/// <summary>
		/// Converts the cultures to ids and delegates, so only those cultures are unlinked.
		/// </summary>
		public void RemoveApplicableLocaleForRPMSoftwareUpdate(Culture[] applicableLocale, RPMSoftwareUpdate rPMSoftwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveApplicableLocaleForRPMSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(applicableLocale), rPMSoftwareUpdate.Id, nsName, token, useHttps);
		}
		#endregion		


    #endregion		
    #endregion
	}
}
