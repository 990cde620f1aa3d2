/*
 * Client-side wrappers for a remote resource model service, covering associations from
 * BFFSoftwareInstallationFile and Bundle records to incidents, changes, problems and inventory
 * rules, plus loading, saving and deleting Bundle records. Each entity-taking method reads the
 * entity's Id and forwards to its ById twin, which gets a client from ServiceHelper.GetService
 * using the namespace name, proxy token and HTTPS flag. Every association call names its link by a
 * string that EnumHelper turns into a GUID. Getters read links through
 * ServiceHelper.GetAssociatedResourcesForParent, Clear methods read the current links and then
 * break them, and Set methods call Clear before forming the new link, so a Set replaces what was
 * there.
 */
using System;

namespace LorveTra
{
public partial class ResourceService
{
/// <summary>
/// Turns the incident array into GUIDs with ServiceHelper.BuildGuidsFromResources and uses the
/// file's Id as the parent, so only these incidents are unlinked and any others stay attached.
/// </summary>
public void RemoveServiceDeskIncidentsForBFFSoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, BFFSoftwareInstallationFile bFFSoftwareInstallationFile , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			RemoveServiceDeskIncidentsForBFFSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Breaks links only for the given child ids under the named association; the parent record and the
/// incident records themselves are not deleted.
/// </summary>
public void RemoveServiceDeskIncidentsForBFFSoftwareInstallationFileById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid bFFSoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             // Each ById method builds its own client from nsName, token and useHttps; no client
             // is cached or shared between calls on this class.
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
         
	             // A null or empty id list returns without calling the service, so an empty
	             // selection is a no-op rather than a request with nothing in it.
	             if( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 ) {
                // The association is passed as a GUID looked up from its name, with the parent id
                // and the full array of child ids in one call.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, serviceDeskIncidentsIds);
	             }
         
}

/// <summary>
/// Takes one incident despite the plural parameter name; the forwarded call replaces all of the
/// file's incident links with this single one.
/// </summary>
public void SetServiceDeskIncidentsForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			SetServiceDeskIncidentsForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Replaces every existing incident link on parentId with a link to childId alone, so a parent with
/// three incidents ends with one.
/// </summary>
public void SetServiceDeskIncidentsForBFFSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
	// Clearing must come before forming: Clear reads the current links and breaks all of them, so
	// running it after FormAssociation would also remove the link just made. Clear builds its own
	// client.
	ClearServiceDeskIncidentsForBFFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
             // The child is wrapped in a one-element array because FormAssociation takes a list of
             // child ids.
             client.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForBFFSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
         
}

/// <summary>
/// Reads the single rule linked under the IsUpgradable association, or null when there is none.
/// </summary>
public InventoryRule GetIsUpgradableForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             return GetIsUpgradableForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Treats the association as holding at most one rule: when the service returns several, only the
/// first is returned and the rest are ignored.
/// </summary>
public InventoryRule GetIsUpgradableForBFFSoftwareInstallationFileById(global::System.Guid bFFSoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             
                // Parent and child types are resolved by name with Type.GetType, which finds a
                // type given without an assembly name only if it lives in the calling assembly or
                // the core library; otherwise it yields null.
                global::System.Object[] results = ServiceHelper.GetAssociatedResourcesForParent(bFFSoftwareInstallationFileId, "IsUpgradableForBFFSoftwareInstallationFile", Type.GetType("LorveTra.BFFSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
                // With results {r1, r2} this returns r1; with an empty array the method falls
                // through to null.
                if(results.Length > 0)
                {
                    return (InventoryRule) results[0];
                }
                return null;
            
         
}

public void ClearIsUpgradableForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			ClearIsUpgradableForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Looks up the one linked rule first because BreakAssociation needs the child's id, then breaks
/// only that link.
/// </summary>
public void ClearIsUpgradableForBFFSoftwareInstallationFileById(global::System.Guid bFFSoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule currentAssociation = GetIsUpgradableForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFileId, nsName, token, useHttps);
            // With no linked rule there is nothing to break, so the service is not called.
            if(currentAssociation != null)
            {
                // The single child id is sent as a one-element array, the same shape used for
                // multi-valued associations.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId,(new global::System.Guid[] { currentAssociation.Id }));
            }
         
}

public void SetIsUpgradableForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, InventoryRule isUpgradable , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			SetIsUpgradableForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Ensures at most one IsUpgradable rule stays linked by clearing the old one before linking
/// childId; the Get method depends on this by reading just the first result.
/// </summary>
public void SetIsUpgradableForBFFSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
	// Clear runs first so the lookup inside it sees the old rule, not the new one; reversing the
	// two calls would break the new link.
	ClearIsUpgradableForBFFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
             client.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForBFFSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
         
}

/// <summary>
/// Returns all rules linked under the DefaultPackagePolicy association, which unlike IsUpgradable
/// may hold several.
/// </summary>
public InventoryRule[] GetDefaultPackagePolicyForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             return GetDefaultPackagePolicyForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
         
}

public InventoryRule[] GetDefaultPackagePolicyForBFFSoftwareInstallationFileById(global::System.Guid bFFSoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             // The returned object array is cast straight to InventoryRule[], which succeeds only
             // if its runtime element type is InventoryRule; a plain object[] would throw
             // InvalidCastException here.
             Object[] results = ServiceHelper.GetAssociatedResourcesForParent(bFFSoftwareInstallationFileId, "DefaultPackagePolicyForBFFSoftwareInstallationFile", Type.GetType("LorveTra.BFFSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            return (InventoryRule[])results;
         
}

public void ClearDefaultPackagePolicyForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			ClearDefaultPackagePolicyForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Unlinks every current default package policy rule by reading the full set first and sending all
/// their ids in one BreakAssociation call.
/// </summary>
public void ClearDefaultPackagePolicyForBFFSoftwareInstallationFileById(global::System.Guid bFFSoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] currentAssociations = GetDefaultPackagePolicyForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFileId, nsName, token, useHttps);
            // Null or empty results skip the service call, so clearing a file with no policies
            // makes no request.
            if(currentAssociations != null && currentAssociations.Length > 0)
            {
                // BuildGuidsFromResources turns the rule objects back into the id list
                // BreakAssociation expects.
                client.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(currentAssociations));
            }
         
}

/// <summary>
/// Unlinks just the listed rules from the file and leaves any other linked policies in place.
/// </summary>
public void RemoveDefaultPackagePolicyForBFFSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, BFFSoftwareInstallationFile bFFSoftwareInstallationFile , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			RemoveDefaultPackagePolicyForBFFSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), bFFSoftwareInstallationFile.Id, nsName, token, useHttps);
         
}

public void RemoveDefaultPackagePolicyForBFFSoftwareInstallationFileById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid bFFSoftwareInstallationFileId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
         
	             // As with incidents, a null or empty id array makes this a no-op.
	             if( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 ) {
                client.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForBFFSoftwareInstallationFile"), bFFSoftwareInstallationFileId, defaultPackagePolicyIds);
	             }
         
}

/// <summary>
/// Links one rule as the file's only default package policy, dropping all earlier ones.
/// </summary>
public void SetDefaultPackagePolicyForBFFSoftwareInstallationFile(BFFSoftwareInstallationFile bFFSoftwareInstallationFile, InventoryRule defaultPackagePolicy , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			SetDefaultPackagePolicyForBFFSoftwareInstallationFileById(bFFSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Even though this association can hold many rules, Set clears them all first, so after the call
/// exactly childId is linked.
/// </summary>
public void SetDefaultPackagePolicyForBFFSoftwareInstallationFileById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
	ClearDefaultPackagePolicyForBFFSoftwareInstallationFileById(parentId, nsName, token, useHttps);
             client.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForBFFSoftwareInstallationFile"), parentId, new global::System.Guid[] { childId });
         
}

/// <summary>
/// Loads the Bundles with the given ids; fetchDataWith is passed to the helper along with the
/// Bundle type, and the result is cast to Bundle[], which needs a Bundle-typed array at runtime.
/// </summary>
public Bundle[] GetBundleByIds(global::System.Guid[] ids, BundleDataClasses[] fetchDataWith , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             return (Bundle[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Bundle"), nsName, token, useHttps);
         
}

/// <summary>
/// Fetches every resource of type Bundle with the requested data classes; the cast has the same
/// runtime-type rule as GetBundleByIds.
/// </summary>
public Bundle[] GetAllBundles(BundleDataClasses[] fetchDataWith , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             return (Bundle[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Bundle"), fetchDataWith, nsName, token, useHttps);
         
}

/// <summary>
/// Creates or updates a Bundle and returns its GUID. An empty Id means the record is new: it is
/// created first, then all non-null data classes are sent; for an existing record only data classes
/// flagged dirty are sent. Dirty flags are cleared only after the save succeeds.
/// </summary>
public global::System.Guid SaveBundle(Bundle bundle, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{

        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);

        // Tracks whether the record was just created, since a new record must send every populated
        // data class even if none is marked dirty.
        bool createdResource = false;

        // Guid.Empty is the marker for an unsaved bundle; any other Id goes straight to the update
        // path.
        if(bundle.Id.Equals(global::System.Guid.Empty))
        {
            createdResource = true;
            // The server creates the bare resource from name and description, and its returned
            // copy carries the assigned id and audit fields.
            Bundle newBundle = (Bundle) ServiceHelper.CreateResource(bundle.Name, bundle.Description, Type.GetType("LorveTra.Bundle"), nsName, token, useHttps);
            // Copies the new id onto the caller's object through SetProtectedInfo, so the caller's
            // bundle is updated in place. If the later save fails, a retry takes the update path,
            // since Id is no longer empty.
            bundle.SetProtectedInfo("_id", newBundle.Id);
            bundle.OwnerNSGUID = newBundle.OwnerNSGUID;
            bundle.CreateDate = newBundle.CreateDate;
            bundle.CreatedBy = newBundle.CreatedBy;
        }

        // Builds the resource payload from the bundle after the id is set, so for a new record it
        // carries the server-assigned id.
        Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(bundle);

        // Holds one DataClassData entry per data class being sent; it becomes
        // resourceData.ClassData once all four classes have been checked.
        global::System.Collections.ArrayList classDatas = new global::System.Collections.ArrayList();
        // Reused row buffer for the multi-row data classes; it is cleared before each use so rows
        // from AssociatedDocuments do not carry into ItemQuantity.
        global::System.Collections.ArrayList classDataRows = new global::System.Collections.ArrayList();

        // A null array means the data class is skipped entirely and left unchanged on the server,
        // while an empty array leads to removal below.
        if (bundle.AssociatedDocuments != null)
        {
            // For an existing record, an unchanged AssociatedDocuments property is not sent at
            // all.
            if (createdResource || bundle.IsDirty("AssociatedDocuments"))
            {

                AssociatedDocuments[] assocAssociatedDocuments = bundle.AssociatedDocuments;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData assocAssociatedDocumentsClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                assocAssociatedDocumentsClassData.DataClassName = "AssociatedDocuments";
                assocAssociatedDocumentsClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
                classDataRows.Clear();
                // Only non-null entries become rows: an array {a, null, b} yields two rows.
                foreach (AssociatedDocuments assocAssociatedDocumentsData in assocAssociatedDocuments)
                {
                    if (assocAssociatedDocumentsData != null)
                    {
                        classDataRows.Add(assocAssociatedDocumentsData.MyDataRow);
                    }
                }

                // The check uses the array's own length, not the number of rows kept. An empty
                // array removes the data class from the resource at once, before SaveResource
                // runs, while {null} has length 1 and gets an empty row array instead.
                if (assocAssociatedDocuments.Length == 0)
                {
                    // This removal is a separate service call, so it takes effect even if the
                    // later SaveResource throws.
                    client.RemoveDataClassFromResource(bundle.Id, assocAssociatedDocumentsClassData.DataClassGUID);
                }
                else
                {
                    assocAssociatedDocumentsClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]) classDataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                }
                // The class entry is added in both branches; after a removal it goes out with
                // DataRows left unset.
                classDatas.Add(assocAssociatedDocumentsClassData);
			}
        }
		// CatalogBundleDetails is a single-row data class: when present and new or dirty it is
		// sent as exactly one row.
		CatalogBundleDetails assocCatalogBundleDetails = bundle.CatalogBundleDetails;
        if (assocCatalogBundleDetails != null)
        {
            if (createdResource || bundle.IsDirty("CatalogBundleDetails"))
            {
                assocCatalogBundleDetails = bundle.CatalogBundleDetails;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData assocCatalogBundleDetailsClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                assocCatalogBundleDetailsClassData.DataClassName = "CatalogBundleDetails";
                assocCatalogBundleDetailsClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogBundleDetails");
                // The single row is sent as a one-element array; a null CatalogBundleDetails never
                // reaches here because of the check above.
                assocCatalogBundleDetailsClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { assocCatalogBundleDetails.MyDataRow };
                classDatas.Add(assocCatalogBundleDetailsClassData);
			}
        }
		// Comment follows the same single-row rule as CatalogBundleDetails: a null value is
		// skipped, otherwise it is sent when new or dirty.
		Comment assocComment = bundle.Comment;
        if (assocComment != null)
        {
            if (createdResource || bundle.IsDirty("Comment"))
            {
                assocComment = bundle.Comment;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData assocCommentClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                assocCommentClassData.DataClassName = "Comment";
                assocCommentClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                assocCommentClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] { assocComment.MyDataRow };
                classDatas.Add(assocCommentClassData);
			}
        }
		// ItemQuantity is multi-row and follows the AssociatedDocuments rules: a null array is
		// skipped, null entries are dropped, and an empty array removes the data class.
		ItemQuantity[] assocItemQuantity = bundle.ItemQuantity;
        if (assocItemQuantity != null)
        {
            if (createdResource || bundle.IsDirty("ItemQuantity"))
            {

                ItemQuantity[] assocItemQuantityData = bundle.ItemQuantity;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData assocItemQuantityClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                assocItemQuantityClassData.DataClassName = "ItemQuantity";
                assocItemQuantityClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ItemQuantity");
                // The shared buffer may still hold AssociatedDocuments rows, so it must be cleared
                // before ItemQuantity rows are added.
                classDataRows.Clear();
                foreach (ItemQuantity assocItemQuantityData1 in assocItemQuantityData)
                {
                    if (assocItemQuantityData1 != null)
                    {
                        classDataRows.Add(assocItemQuantityData1.MyDataRow);
                    }
                }

                // As above, an empty ItemQuantity array removes the data class from the bundle at
                // once, before the main save.
                if (assocItemQuantityData.Length == 0)
                {
                    client.RemoveDataClassFromResource(bundle.Id, assocItemQuantityClassData.DataClassGUID);
                }
                else
                {
                    // The untyped buffer is converted to a typed DataClassRowData array, since the
                    // service payload cannot take an ArrayList.
                    assocItemQuantityClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]) classDataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                }
                classDatas.Add(assocItemQuantityClassData);
			}
        }
		// Only the classes collected above are attached; with none new or dirty, ClassData is an
		// empty array and only the base resource fields are saved.
		resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])classDatas.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

        // Save failures are rethrown as a new Exception naming the type and the bundle Id, with
        // the service error kept as the inner exception.
        try
        {
            client.SaveResource(resourceData);
        }
        catch(Exception exc)
        {
            // For a new bundle the Id in this message is already the server-assigned one, because
            // it was copied onto the object before the save.
            throw new Exception(string.Format("Error saving resource: {0} - {1}", "Bundle", bundle.Id), exc);
        }

        // Runs only after a successful save, so after a failure the dirty flags remain and a later
        // save sends the same classes again.
        bundle.ClearDirtyAttributes();

        // Returns the GUID from the payload, which holds the server-assigned id when the bundle
        // was just created.
        return resourceData.ResourceGUID;
}

public void DeleteBundle(Bundle bundle, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			DeleteBundleById(bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Deletes the resource with the given id in a single service call, with no check that it exists or
/// is a Bundle.
/// </summary>
public void DeleteBundleById(global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
         
	             client.DeleteResource(bundleId);
         
}

public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForBundle(Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             return GetServiceDeskChangesAffectingResourceForBundleById(bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Reads every ServiceDeskChange linked to the bundle; the cast to ServiceDeskChange[] needs an
/// array of that runtime type from the helper.
/// </summary>
public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForBundleById(global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Object[] results = ServiceHelper.GetAssociatedResourcesForParent(bundleId, "ServiceDeskChangesAffectingResourceForBundle", Type.GetType("LorveTra.Bundle"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
            return (ServiceDeskChange[])results;
         
}

public void ClearServiceDeskChangesAffectingResourceForBundle(Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			ClearServiceDeskChangesAffectingResourceForBundleById(bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Unlinks all current changes by reading them first, then breaking every link in one call; nothing
/// is sent when none are found.
/// </summary>
public void ClearServiceDeskChangesAffectingResourceForBundleById(global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] currentAssociations = GetServiceDeskChangesAffectingResourceForBundleById(bundleId, nsName, token, useHttps);
            if(currentAssociations != null && currentAssociations.Length > 0)
            {
                client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForBundle"), bundleId, ServiceHelper.BuildGuidsFromResources(currentAssociations));
            }
         
}

/// <summary>
/// Unlinks only the given changes from the bundle, turning them into ids first.
/// </summary>
public void RemoveServiceDeskChangesAffectingResourceForBundle(ServiceDeskChange[] serviceDeskChangesAffectingResource, Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			RemoveServiceDeskChangesAffectingResourceForBundleById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// A null or empty id list skips the call; otherwise only the listed change links are broken.
/// </summary>
public void RemoveServiceDeskChangesAffectingResourceForBundleById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
         
	             if( serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0 ) {
                client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForBundle"), bundleId, serviceDeskChangesAffectingResourceIds);
	             }
         
}

/// <summary>
/// Takes one change and makes it the bundle's only linked change.
/// </summary>
public void SetServiceDeskChangesAffectingResourceForBundle(Bundle bundle, ServiceDeskChange serviceDeskChangesAffectingResource , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			SetServiceDeskChangesAffectingResourceForBundleById(bundle.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Replaces the bundle's whole set of linked changes with childId alone, so a bundle with changes
/// {c1, c2} ends with {childId}.
/// </summary>
public void SetServiceDeskChangesAffectingResourceForBundleById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
	// Clearing before forming keeps the new link, because Clear breaks every current link it
	// finds.
	ClearServiceDeskChangesAffectingResourceForBundleById(parentId, nsName, token, useHttps);
             client.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForBundle"), parentId, new global::System.Guid[] { childId });
         
}

public ServiceDeskProblem[] GetServiceDeskProblemsForBundle(Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             return GetServiceDeskProblemsForBundleById(bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Reads all problems linked to the bundle; the array cast has the same runtime-type rule as the
/// other multi-valued getters.
/// </summary>
public ServiceDeskProblem[] GetServiceDeskProblemsForBundleById(global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Object[] results = ServiceHelper.GetAssociatedResourcesForParent(bundleId, "ServiceDeskProblemsForBundle", Type.GetType("LorveTra.Bundle"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
            return (ServiceDeskProblem[])results;
         
}

public void ClearServiceDeskProblemsForBundle(Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			ClearServiceDeskProblemsForBundleById(bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Breaks every current problem link after reading them; an empty or null result means no service
/// call.
/// </summary>
public void ClearServiceDeskProblemsForBundleById(global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] currentAssociations = GetServiceDeskProblemsForBundleById(bundleId, nsName, token, useHttps);
            if(currentAssociations != null && currentAssociations.Length > 0)
            {
                client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForBundle"), bundleId, ServiceHelper.BuildGuidsFromResources(currentAssociations));
            }
         
}

/// <summary>
/// Unlinks only the given problems and leaves other problem links on the bundle alone.
/// </summary>
public void RemoveServiceDeskProblemsForBundle(ServiceDeskProblem[] serviceDeskProblems, Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			RemoveServiceDeskProblemsForBundleById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Empty or null id arrays return without contacting the service.
/// </summary>
public void RemoveServiceDeskProblemsForBundleById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
         
	             if( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 ) {
                client.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForBundle"), bundleId, serviceDeskProblemsIds);
	             }
         
}

/// <summary>
/// Makes the one given problem the bundle's only linked problem.
/// </summary>
public void SetServiceDeskProblemsForBundle(Bundle bundle, ServiceDeskProblem serviceDeskProblems , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			SetServiceDeskProblemsForBundleById(bundle.Id, serviceDeskProblems.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Clear runs first and removes all current problem links, then only childId is linked.
/// </summary>
public void SetServiceDeskProblemsForBundleById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
	ClearServiceDeskProblemsForBundleById(parentId, nsName, token, useHttps);
             client.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForBundle"), parentId, new global::System.Guid[] { childId });
         
}

public InventoryRule GetIsInstalledForBundle(Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             return GetIsInstalledForBundleById(bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Single-valued read of the IsInstalled rule: the first result, or null when the bundle has none.
/// </summary>
public InventoryRule GetIsInstalledForBundleById(global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             
                global::System.Object[] results = ServiceHelper.GetAssociatedResourcesForParent(bundleId, "IsInstalledForBundle", Type.GetType("LorveTra.Bundle"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
                // If the service returns more than one rule, any after the first are ignored here.
                if(results.Length > 0)
                {
                    return (InventoryRule) results[0];
                }
                return null;
            
         
}

public void ClearIsInstalledForBundle(Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			ClearIsInstalledForBundleById(bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Looks up the current rule to get its id, then breaks only that link; a bundle with no rule
/// causes no BreakAssociation call.
/// </summary>
public void ClearIsInstalledForBundleById(global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule currentAssociation = GetIsInstalledForBundleById(bundleId, nsName, token, useHttps);
            if(currentAssociation != null)
            {
                client.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForBundle"), bundleId,(new global::System.Guid[] { currentAssociation.Id }));
            }
         
}

/// <summary>
/// Forwards the two entities' ids to the ById version, which replaces any existing IsInstalled
/// rule.
/// </summary>
public void SetIsInstalledForBundle(Bundle bundle, InventoryRule isInstalled , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			SetIsInstalledForBundleById(bundle.Id, isInstalled.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Keeps at most one IsInstalled rule by clearing the old one first; the Get method depends on
/// this, since it reads only the first result.
/// </summary>
public void SetIsInstalledForBundleById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
	// The clear must come before FormAssociation, or it would find and break the newly formed
	// link.
	ClearIsInstalledForBundleById(parentId, nsName, token, useHttps);
             client.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForBundle"), parentId, new global::System.Guid[] { childId });
         
}

public InventoryRule GetIsApplicableForBundle(Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             return GetIsApplicableForBundleById(bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Single-valued read of the IsApplicable rule, returning the first linked rule or null.
/// </summary>
public InventoryRule GetIsApplicableForBundleById(global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             
                global::System.Object[] results = ServiceHelper.GetAssociatedResourcesForParent(bundleId, "IsApplicableForBundle", Type.GetType("LorveTra.Bundle"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
                if(results.Length > 0)
                {
                    return (InventoryRule) results[0];
                }
                return null;
            
         
}

public void ClearIsApplicableForBundle(Bundle bundle , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			ClearIsApplicableForBundleById(bundle.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Breaks the single IsApplicable link if one exists; otherwise it only performs the lookup.
/// </summary>
public void ClearIsApplicableForBundleById(global::System.Guid bundleId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule currentAssociation = GetIsApplicableForBundleById(bundleId, nsName, token, useHttps);
            if(currentAssociation != null)
            {
                client.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForBundle"), bundleId,(new global::System.Guid[] { currentAssociation.Id }));
            }
         
}

/// <summary>
/// Forwards ids so that the given rule becomes the bundle's only IsApplicable rule.
/// </summary>
public void SetIsApplicableForBundle(Bundle bundle, InventoryRule isApplicable , global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
         
			SetIsApplicableForBundleById(bundle.Id, isApplicable.Id, nsName, token, useHttps);
         
}

/// <summary>
/// Replaces any existing IsApplicable rule: Clear looks up and unlinks the old rule through its own
/// client, then this client links childId.
/// </summary>
public void SetIsApplicableForBundleById(global::System.Guid parentId, global::System.Guid childId, global::System.String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
{
             Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService client = ServiceHelper.GetService(nsName, token, useHttps);
	ClearIsApplicableForBundleById(parentId, nsName, token, useHttps);
             // The association GUID comes from the same name string used by the getter and Clear,
             // so all three act on the same link.
             client.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForBundle"), parentId, new global::System.Guid[] { childId });
         
}


} // end of ResourceService class
} // End of namespace
