/*
 * Wraps a remote ResourceModelService with typed operations for power, print queue and project
 * resources: fetching by id or by type, saving, deleting, and reading or rewriting named
 * associations between a parent resource and its children. Every operation passes the same nsName,
 * token and useHttps triple to ServiceHelper, so each call works against the service those values
 * select. An association kind is named by a string, which EnumHelper.GetGuidForEnum turns into the
 * Guid sent with FormAssociation or BreakAssociation, and which GetAssociatedResourcesForParent
 * uses for queries. Set methods clear the parent's current links before forming the new one. Save
 * methods create the resource first when its Id is empty, then send only new or dirty data
 * classes.
 */
namespace ElroLia
{
    using global::System;
    using global::System.Collections;
    using global::System.Runtime.InteropServices;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService;
    
    public partial class ResourceService
    {
    /// <summary>
    /// Object overload that forwards only the Ids, so both power and isApplicable must be non-null.
    /// </summary>
    public void SetIsApplicableForPower(Power power, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
    {
        SetIsApplicableForPowerById(power.Id, isApplicable.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Uses the clear-then-link order of every Set method here: ClearIsApplicableForPowerById runs
    /// on the parent before FormAssociation links childId. If FormAssociation then fails, the
    /// earlier clear has already been sent.
    /// </summary>
    public void SetIsApplicableForPowerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        ClearIsApplicableForPowerById(parentId, nsName, token, useHttps);
        resSvc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPower"), parentId, new Guid[] {childId});
    }
    
    public InventoryRule[] GetDefaultPackageRuleForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return GetDefaultPackageRuleForPowerById(power.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// The association can hold many rules, so the whole array is returned. Type.GetType with a
    /// name that has no assembly qualifier searches only the executing assembly and mscorlib, and
    /// returns null when the type is not found there.
    /// </summary>
    public InventoryRule[] GetDefaultPackageRuleForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "DefaultPackageRuleForPower", Type.GetType("ElroLia.Power"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
    }
    
    public void ClearDefaultPackageRuleForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ClearDefaultPackageRuleForPowerById(power.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Reads every current rule, turns them into an id array with BuildGuidsFromResources and
    /// unlinks them all in one BreakAssociation. A null or empty read skips the break, so clearing
    /// a power that has no rules sends only the query.
    /// </summary>
    public void ClearDefaultPackageRuleForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule[] resources = GetDefaultPackageRuleForPowerById(powerId, nsName, token, useHttps);
        if ((resources != null) && (resources.Length > 0))
        {
            resSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPower"), powerId, ServiceHelper.BuildGuidsFromResources(resources));
        }
    }
    
    /// <summary>
    /// Unlike Clear, this unlinks only the given rules. The object array is converted to ids before
    /// the call.
    /// </summary>
    public void RemoveDefaultPackageRuleForPower(InventoryRule[] defaultPackageRule, Power power, String nsName, ProxySecurityToken token, bool useHttps)
    {
        RemoveDefaultPackageRuleForPowerById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), power.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// A null or empty id array does nothing. For example, with the power linked to rules {A, B,
    /// C}, passing {A, B} leaves only C linked.
    /// </summary>
    public void RemoveDefaultPackageRuleForPowerById(Guid[] defaultPackageRuleIds, Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
        {
            resSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPower"), powerId, defaultPackageRuleIds);
        }
    }
    
    public void SetDefaultPackageRuleForPower(Power power, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, bool useHttps)
    {
        SetDefaultPackageRuleForPowerById(power.Id, defaultPackageRule.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Even though this association holds many rules, the clear step unlinks all of them first.
    /// After SetDefaultPackageRuleForPowerById(p, r), the power's list is exactly {r}.
    /// </summary>
    public void SetDefaultPackageRuleForPowerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        ClearDefaultPackageRuleForPowerById(parentId, nsName, token, useHttps);
        resSvc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPower"), parentId, new Guid[] {childId});
    }
    
    /// <summary>
    /// fetchDataWith chooses which data classes are loaded with each queue. The cast succeeds only
    /// if ServiceHelper returns an actual PrintQueue[] array.
    /// </summary>
    public PrintQueue[] GetPrintQueueByIds(Guid[] ids, PrintQueueDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return (ElroLia.PrintQueue[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.PrintQueue"), nsName, token, useHttps);
    }

    /// <summary>
    /// Same loading rules as GetPrintQueueByIds, but applied to every resource of the PrintQueue
    /// type.
    /// </summary>
    public PrintQueue[] GetAllPrintQueues(PrintQueueDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return (ElroLia.PrintQueue[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.PrintQueue"), fetchDataWith, nsName, token, useHttps);
    }
    
    public Guid SavePrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
	    ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
	    // Set to true for a first save, so every non-null data class is sent whether or not
	    // IsDirty reports it.
	    bool hadToCreateResource = false;
	    
	    // An empty Id marks an unsaved queue. The service creates a bare resource from its name,
	    // description and parent folder. The new Id, owner, create date and creator are then
	    // copied onto the caller's own object, so that instance is updated in place.
	    if( printQueue.Id == Guid.Empty )
	    {
		    hadToCreateResource = true;
		    PrintQueue newPrintQueue =  (PrintQueue) ServiceHelper.CreateResource(
													    printQueue.Name, 
													    printQueue.Description, 
													    printQueue.ParentFolderGUID, 
													    Type.GetType("ElroLia.PrintQueue"), 
													    nsName, 
													    token, 
													    useHttps
												      );

		    // These values are written before CreateResourceDataFromResource runs, so the resource
		    // data is built from an object that already holds the server-issued values.
		    printQueue.SetProtectedInfo("_id", newPrintQueue.Id);
		    printQueue.OwnerNSGUID = newPrintQueue.OwnerNSGUID;
		    printQueue.CreateDate = newPrintQueue.CreateDate;
		    printQueue.CreatedBy = newPrintQueue.CreatedBy;
	    }
	
	    // dataClasses collects one DataClassData per data class to send. The rows list is shared
	    // between data classes and emptied before each one fills it.
	    ResourceData resData = ServiceHelper.CreateResourceDataFromResource(printQueue);
	    ArrayList dataClasses = new ArrayList();
	    ArrayList rows = new ArrayList();
	    
	    
	    // Sent when Audit is non-null and either the queue is new or Audit was changed. A null
	    // Audit is never sent and never removed.
	    if( printQueue.Audit != null && (hadToCreateResource || printQueue.IsDirty("Audit")))
	    {
		    Audit[] auditsArray = (Audit[]) printQueue.Audit;
		    DataClassData dcData = new DataClassData();
		    dcData.DataClassName = "Audit";
		    dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
		    rows.Clear();
		    // Null entries are skipped, so an array [a, null, b] yields two rows.
		    foreach(Audit dataClassRow in auditsArray)
		    {
			    if( dataClassRow != null )
				    rows.Add(dataClassRow.MyDataRow);
		    }
		    
		    // The data class is removed when its only row is removed.
		    if( auditsArray.Length == 0 )
		    {
			    // This removal call goes to the server at once, before SaveResource. dcData is
			    // still added to dataClasses, but without DataRows. An array holding only nulls
			    // has a non-zero Length, so it takes the else branch with an empty DataRows
			    // instead.
			    svc.RemoveDataClassFromResource(printQueue.Id, dcData.DataClassGUID);
		    }
		    else
		    {
			    dcData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
		    }
	    
		    dataClasses.Add(dcData);
	    }
	
	
	    // IDNetworkPrinter is a single object, so it becomes a data class with exactly one row.
	    if( printQueue.IDNetworkPrinter != null && (hadToCreateResource || printQueue.IsDirty("IDNetworkPrinter")))
	    {
		    IDNetworkPrinter idNetworkPrinter = (IDNetworkPrinter) printQueue.IDNetworkPrinter;
		    DataClassData dcData = new DataClassData();
		    dcData.DataClassName = "IDNetworkPrinter";
		    dcData.DataClassGUID = EnumHelper.GetGuidForEnum("IDNetworkPrinter");
		    dcData.DataRows = new DataClassRowData[] {idNetworkPrinter.MyDataRow};
		    dataClasses.Add(dcData);
	    }
	
	    // ToArray with a type argument produces the typed array that the cast needs.
	    resData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
	
	    // One call sends the base fields together with every data class selected above.
	    svc.SaveResource(resData);
	
	    // Dirty flags are cleared only after SaveResource returns. If the save throws, the flags
	    // stay set and a retry sends the same classes again.
	    printQueue.ClearDirtyAttributes();
	
	    // The returned Guid is read from the resource data that was sent.
	    return resData.ResourceGUID;
    }

    public void DeletePrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
	    DeletePrintQueueById(printQueue.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Deletes by id alone, without breaking any of the resource's associations first.
    /// </summary>
    public void DeletePrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
	    ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
	    svc.DeleteResource( printQueueId );
    }
    
    
    public NetworkPrinter GetPrinterForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return GetPrinterForPrintQueueById(printQueue.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Returns element 0 of the query result, or null when there is none. Which printer comes
    /// first, when several are linked, depends on the order ServiceHelper returns them in.
    /// </summary>
    public NetworkPrinter GetPrinterForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ElroLia.NetworkPrinter[] resources = (ElroLia.NetworkPrinter[]) ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "PrinterForPrintQueue", Type.GetType("ElroLia.PrintQueue"), Type.GetType("ElroLia.NetworkPrinter"), nsName, token, useHttps);
        // since we enforce a single child, we return an item and not an array.
	    if (resources.Length > 0)
	    {
		    return resources[0];
	    }
	    else
	    {
		    return null;
	    }
    }
    
    public void ClearPrinterForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ClearPrinterForPrintQueueById(printQueue.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Goes through the single-item getter, so at most one link is broken per call. If two printers
    /// were linked, only the one returned first is unlinked.
    /// </summary>
    public void ClearPrinterForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        NetworkPrinter resource = GetPrinterForPrintQueueById(printQueueId, nsName, token, useHttps);
        if (resource != null)
        {
            resSvc.BreakAssociation(EnumHelper.GetGuidForEnum("PrinterForPrintQueue"), printQueueId, new Guid[] {resource.Id});
        }
    }
    
    public void SetPrinterForPrintQueue(PrintQueue printQueue, NetworkPrinter printer, String nsName, ProxySecurityToken token, bool useHttps)
    {
        SetPrinterForPrintQueueById(printQueue.Id, printer.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Clears the current printer and then links childId. After the call, the getter returns this
    /// printer, or null if linking failed after the clear.
    /// </summary>
    public void SetPrinterForPrintQueueById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        ClearPrinterForPrintQueueById(parentId, nsName, token, useHttps);
        resSvc.FormAssociation(EnumHelper.GetGuidForEnum("PrinterForPrintQueue"), parentId, new Guid[] {childId});
    }
    
    public InventoryRule GetIsInstalledForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return GetIsInstalledForPrintQueueById(printQueue.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Works like GetPrinterForPrintQueueById: it returns the first InventoryRule linked under
    /// "IsInstalledForPrintQueue", or null.
    /// </summary>
    public InventoryRule GetIsInstalledForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ElroLia.InventoryRule[] resources = (ElroLia.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "IsInstalledForPrintQueue", Type.GetType("ElroLia.PrintQueue"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        // since we enforce a single child, we return an item and not an array.
	    if (resources.Length > 0)
	    {
		    return resources[0];
	    }
	    else
	    {
		    return null;
	    }
    }
    
    public void ClearIsInstalledForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ClearIsInstalledForPrintQueueById(printQueue.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Unlinks only the rule returned by the getter. A queue with no such rule causes no
    /// BreakAssociation call.
    /// </summary>
    public void ClearIsInstalledForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule resource = GetIsInstalledForPrintQueueById(printQueueId, nsName, token, useHttps);
        if (resource != null)
        {
            resSvc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPrintQueue"), printQueueId, new Guid[] {resource.Id});
        }
    }
    
    public void SetIsInstalledForPrintQueue(PrintQueue printQueue, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
    {
        SetIsInstalledForPrintQueueById(printQueue.Id, isInstalled.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// The clear must run before linking, so that the getter's first-item result reflects childId.
    /// </summary>
    public void SetIsInstalledForPrintQueueById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        ClearIsInstalledForPrintQueueById(parentId, nsName, token, useHttps);
        resSvc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPrintQueue"), parentId, new Guid[] {childId});
    }
    
    public InventoryRule GetIsApplicableForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return GetIsApplicableForPrintQueueById(printQueue.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// The first rule linked under "IsApplicableForPrintQueue", or null when none is linked.
    /// </summary>
    public InventoryRule GetIsApplicableForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ElroLia.InventoryRule[] resources = (ElroLia.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "IsApplicableForPrintQueue", Type.GetType("ElroLia.PrintQueue"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        // since we enforce a single child, we return an item and not an array.
	    if (resources.Length > 0)
	    {
		    return resources[0];
	    }
	    else
	    {
		    return null;
	    }
    }
    
    public void ClearIsApplicableForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ClearIsApplicableForPrintQueueById(printQueue.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Same single-link clear as the other print queue clear methods, applied to the
    /// "IsApplicableForPrintQueue" association.
    /// </summary>
    public void ClearIsApplicableForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule resource = GetIsApplicableForPrintQueueById(printQueueId, nsName, token, useHttps);
        if (resource != null)
        {
            resSvc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPrintQueue"), printQueueId, new Guid[] {resource.Id});
        }
    }
    
    public void SetIsApplicableForPrintQueue(PrintQueue printQueue, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
    {
        SetIsApplicableForPrintQueueById(printQueue.Id, isApplicable.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Replaces the applicability rule with childId, using the usual clear-then-link order.
    /// </summary>
    public void SetIsApplicableForPrintQueueById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        ClearIsApplicableForPrintQueueById(parentId, nsName, token, useHttps);
        resSvc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPrintQueue"), parentId, new Guid[] {childId});
    }
    
    public InventoryRule[] GetDefaultPackageRuleForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return GetDefaultPackageRuleForPrintQueueById(printQueue.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Returns all default package rules linked to the queue. Unlike the single-item getters above,
    /// this one never narrows the result to one element.
    /// </summary>
    public InventoryRule[] GetDefaultPackageRuleForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "DefaultPackageRuleForPrintQueue", Type.GetType("ElroLia.PrintQueue"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
    }
    
    public void ClearDefaultPackageRuleForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ClearDefaultPackageRuleForPrintQueueById(printQueue.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Unlinks every default package rule in one call, and skips the break when the query yields
    /// null or an empty array.
    /// </summary>
    public void ClearDefaultPackageRuleForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        InventoryRule[] resources = GetDefaultPackageRuleForPrintQueueById(printQueueId, nsName, token, useHttps);
        if ((resources != null) && (resources.Length > 0))
        {
            resSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPrintQueue"), printQueueId, ServiceHelper.BuildGuidsFromResources(resources));
        }
    }
    
    /// <summary>
    /// Converts the given rules to ids and unlinks only those. Rules not in the array stay linked.
    /// </summary>
    public void RemoveDefaultPackageRuleForPrintQueue(InventoryRule[] defaultPackageRule, PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
    {
        RemoveDefaultPackageRuleForPrintQueueById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), printQueue.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Null or empty ids make no BreakAssociation call.
    /// </summary>
    public void RemoveDefaultPackageRuleForPrintQueueById(Guid[] defaultPackageRuleIds, Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        if ((defaultPackageRuleIds != null) && (defaultPackageRuleIds.Length > 0))
        {
            resSvc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPrintQueue"), printQueueId, defaultPackageRuleIds);
        }
    }
    
    public void SetDefaultPackageRuleForPrintQueue(PrintQueue printQueue, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, bool useHttps)
    {
        SetDefaultPackageRuleForPrintQueueById(printQueue.Id, defaultPackageRule.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Clears the whole default package rule list before linking childId, so the queue ends with
    /// exactly one such rule.
    /// </summary>
    public void SetDefaultPackageRuleForPrintQueueById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        ClearDefaultPackageRuleForPrintQueueById(parentId, nsName, token, useHttps);
        resSvc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPrintQueue"), parentId, new Guid[] {childId});
    }
    
    /// <summary>
    /// Same contract as GetPrintQueueByIds: fetchDataWith selects the data classes loaded with each
    /// project.
    /// </summary>
    public Project[] GetProjectByIds(Guid[] ids, ProjectDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return (Project[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Project"), nsName, token, useHttps);
    }

    /// <summary>
    /// Loads every Project resource, with fetchDataWith choosing which data classes come with each
    /// one.
    /// </summary>
    public Project[] GetAllProjects(ProjectDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return (Project[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Project"), fetchDataWith, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Follows the same create-if-new, send-dirty-classes, clear-flags sequence as SavePrintQueue.
    /// Projects carry two data classes, AssociatedDocuments and Audit, which are added to
    /// dataClasses in that order.
    /// </summary>
    public Guid SaveProject(Project project, String nsName, ProxySecurityToken token, bool useHttps)
    {
	    ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
	    bool hadToCreateResource = false;
	    
	    // For a project with an empty Id, a bare resource is created first. Its Id, owner, create
	    // date and creator are then copied onto the caller's object before the data classes are
	    // built.
	    if( project.Id == Guid.Empty )
	    {
		    hadToCreateResource = true;
		    Project newProject =  (Project) ServiceHelper.CreateResource(
													    project.Name, 
													    project.Description, 
													    project.ParentFolderGUID, 
													    Type.GetType("ElroLia.Project"), 
													    nsName, 
													    token, 
													    useHttps
												      );

		    project.SetProtectedInfo("_id", newProject.Id);
		    project.OwnerNSGUID = newProject.OwnerNSGUID;
		    project.CreateDate = newProject.CreateDate;
		    project.CreatedBy = newProject.CreatedBy;
	    }
	
	    ResourceData resData = ServiceHelper.CreateResourceDataFromResource(project);
	    ArrayList dataClasses = new ArrayList();
	    ArrayList rows = new ArrayList();
	    
	    
	    // Handled like Audit: sent when the project is new or the class is dirty. Null array
	    // entries are skipped when collecting rows.
	    if( project.AssociatedDocuments != null && (hadToCreateResource || project.IsDirty("AssociatedDocuments")))
	    {
		    AssociatedDocuments[] associatedDocumentsArray = (AssociatedDocuments[]) project.AssociatedDocuments;
		    DataClassData dcData = new DataClassData();
		    dcData.DataClassName = "AssociatedDocuments";
		    dcData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
		    rows.Clear();
		    foreach(AssociatedDocuments dataClassRow in associatedDocumentsArray)
		    {
			    if( dataClassRow != null )
				    rows.Add(dataClassRow.MyDataRow);
		    }
		    
		    // The data class is removed when its only row is removed.
		    if( associatedDocumentsArray.Length == 0 )
		    {
			    // An empty AssociatedDocuments array removes that class on the server right away.
			    // The DataClassData without rows is still included in the save.
			    svc.RemoveDataClassFromResource(project.Id, dcData.DataClassGUID);
		    }
		    else
		    {
			    dcData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
		    }
	    
		    dataClasses.Add(dcData);
	    }
	
	    if( project.Audit != null && (hadToCreateResource || project.IsDirty("Audit")))
	    {
		    Audit[] auditsArray = (Audit[]) project.Audit;
		    DataClassData dcData = new DataClassData();
		    dcData.DataClassName = "Audit";
		    dcData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
		    rows.Clear();
		    foreach(Audit dataClassRow in auditsArray)
		    {
			    if( dataClassRow != null )
				    rows.Add(dataClassRow.MyDataRow);
		    }
		    
		    // The data class is removed when its only row is removed.
		    if( auditsArray.Length == 0 )
		    {
			    svc.RemoveDataClassFromResource(project.Id, dcData.DataClassGUID);
		    }
		    else
		    {
			    dcData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
		    }
	    
		    dataClasses.Add(dcData);
	    }
	
	    resData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
	
	    svc.SaveResource(resData);
	
	    // Runs only if SaveResource did not throw. After it, IsDirty is false for both data
	    // classes until they are changed again.
	    project.ClearDirtyAttributes();
	
	    return resData.ResourceGUID;
    }

    public void DeleteProject(Project project, String nsName, ProxySecurityToken token, bool useHttps)
    {
	    DeleteProjectById(project.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Deletes the project by id, and makes no attempt to break its associations first.
    /// </summary>
    public void DeleteProjectById(Guid projectId, String nsName, ProxySecurityToken token, bool useHttps)
    {
	    ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
	    svc.DeleteResource( projectId );
    }
    
    
    public User GetManagerForProject(Project project, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return GetManagerForProjectById(project.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Returns the first User linked under "ManagerForProject", or null when the project has no
    /// manager.
    /// </summary>
    public User GetManagerForProjectById(Guid projectId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ElroLia.User[] resources = (ElroLia.User[]) ServiceHelper.GetAssociatedResourcesForParent(projectId, "ManagerForProject", Type.GetType("ElroLia.Project"), Type.GetType("ElroLia.User"), nsName, token, useHttps);
        // since we enforce a single child, we return an item and not an array.
	    if (resources.Length > 0)
	    {
		    return resources[0];
	    }
	    else
	    {
		    return null;
	    }
    }
    
    public void ClearManagerForProject(Project project, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ClearManagerForProjectById(project.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Unlinks only the manager the getter returns. When none is linked, the only service call is
    /// the query.
    /// </summary>
    public void ClearManagerForProjectById(Guid projectId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        User resource = GetManagerForProjectById(projectId, nsName, token, useHttps);
        if (resource != null)
        {
            resSvc.BreakAssociation(EnumHelper.GetGuidForEnum("ManagerForProject"), projectId, new Guid[] {resource.Id});
        }
    }
    
    public void SetManagerForProject(Project project, User manager, String nsName, ProxySecurityToken token, bool useHttps)
    {
        SetManagerForProjectById(project.Id, manager.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Clear-then-link: after this call the project's manager is childId.
    /// </summary>
    public void SetManagerForProjectById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ResourceModelService resSvc = ServiceHelper.GetService(nsName, token, useHttps);
        ClearManagerForProjectById(parentId, nsName, token, useHttps);
        resSvc.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForProject"), parentId, new Guid[] {childId});
    }
    
    public InventoryRule GetIsInstalledForProject(Project project, String nsName, ProxySecurityToken token, bool useHttps)
    {
        return GetIsInstalledForProjectById(project.Id, nsName, token, useHttps);
    }
    
    /// <summary>
    /// The first InventoryRule linked under "IsInstalledForProject", or null when none is linked.
    /// </summary>
    public InventoryRule GetIsInstalledForProjectById(Guid projectId, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ElroLia.InventoryRule[] resources = (ElroLia.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(projectId, "IsInstalledForProject", Type.GetType("ElroLia.Project"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        // since we enforce a single child, we return an item and not an array.
	    if (resources.Length > 0)
	    {
		    return resources[0];
	    }
	    else
	    {
		    return null;
	    }
    }
    
    /// <summary>
    /// Object overload that reads project.Id, so project must be non-null.
    /// </summary>
    public void ClearIsInstalledForProject(Project project, String nsName, ProxySecurityToken token, bool useHttps)
    {
        ClearIsInstalledForProjectById(project.Id, nsName, token, useHttps);
    }
    }
}
