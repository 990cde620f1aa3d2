/*
 * Links OS licence, package and patch-installation-type resources to their inventory rules or
 * assigned user through a remote resource model service, and loads, saves and deletes package and
 * patch-installation-type resources. Each operation gets its own service from ServiceHelper using
 * the namespace name, token and HTTPS flag, and no state is kept between calls. Most links hold
 * one child: the getter returns the first associated resource, Clear breaks that one, and Set
 * clears and then forms the new link. The default-package-rule link holds several rules. Overloads
 * that take objects only read their Id and call the ById versions.
 */
using System;
using System.Collections;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;

using JalteZa.Components.Default.OpenAccess;

using DataClassRowInfo = Alvovio.Workflow.Core.ResourceModelService.DataClassRowData;

namespace ElroLia
{
	public partial class ResourceService
	{

  /// <summary>
    /// Clears the assigned user for os license by id.
    /// </summary>
    public void ClearAssignedUserForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
    {
      
          // The service is looked up again on every call from the same three values, so each
          // public method can be called on its own without any setup step.
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // BreakAssociation needs the child's id, so the current user is read back through the
          // getter. When no user is linked, nothing is sent and clearing an empty link does
          // nothing.
          User theUser = GetAssignedUserForOSLicenseById(oSLicenseId, nsName, token, useHttps);
          // Only the single user the getter returns is detached, which matches the one-user view
          // that GetAssignedUserForOSLicenseById gives of this association.
          if (theUser != null)
            service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignedUserForOSLicense"), oSLicenseId, new Guid[1] { theUser.Id});
         
      
    }

    /// <summary>
    /// Sets the assigned user for os license.
    /// </summary>
    public void SetAssignedUserForOSLicense(OSLicense oSLicense, User assignedUser, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Both arguments are dereferenced for their Id, so a null licence or null user throws
      // NullReferenceException before any service call is made.
      SetAssignedUserForOSLicenseById(oSLicense.Id, assignedUser.Id , nsName, token, useHttps);
    }

    /// <summary>
    /// Sets the assigned user for os license by id.
    /// </summary>
    public void SetAssignedUserForOSLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Clearing first keeps the link single-valued: after this step no user is linked, so the
          // association formed next is the one the getter will return. In the reverse order, the
          // clear step could find the newly formed link and break it.
          ClearAssignedUserForOSLicenseById(parentId, nsName, token, useHttps);
          // The association type is the Guid that EnumHelper returns for this name. The licence is
          // the parent and the array holds exactly one child id.
          service.FormAssociation(EnumHelper.GetGuidForEnum("AssignedUserForOSLicense"), parentId, new Guid[1] { childId });
         
      
    }
    
     /// <summary>
    /// Gets the is installed for os license.
    /// </summary>
    public InventoryRule GetIsInstalledForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, bool useHttps)
    {
      return GetIsInstalledForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Gets the is installed for os license by id.
    /// </summary>
    public InventoryRule GetIsInstalledForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
    {
     
          // The association is treated as holding at most one rule. If rules A and B are linked, A
          // is returned; if none are linked, the result is null.
          InventoryRule[] ecs = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
		  oSLicenseId, "IsInstalledForOSLicense", typeof(OSLicense), typeof(InventoryRule), nsName, token, useHttps);
          // A null result means that no rule is linked, not that the call failed, so callers must
          // check for it before using the rule.
          if (ecs.Length > 0)
            return ecs[0];
          else
            return null;
         
      
    }

    /// <summary>
    /// Clears the is installed for os license.
    /// </summary>
    public void ClearIsInstalledForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Reads only the licence's Id; the actual lookup and detach happen in the ById overload.
      ClearIsInstalledForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Clears the is installed for os license by id.
    /// </summary>
    public void ClearIsInstalledForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // The rule is found through the getter so that the same first-element rule it reports is
          // the one detached. A null result skips the service call.
          InventoryRule isInstalled = GetIsInstalledForOSLicenseById(oSLicenseId, nsName, token, useHttps);
          if (isInstalled != null)
            service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOSLicense"), oSLicenseId, new Guid[1] { isInstalled.Id});
         
      
    }

    /// <summary>
    /// Sets the is installed for os license.
    /// </summary>
    public void SetIsInstalledForOSLicense(OSLicense oSLicense, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // A null licence or a null rule throws here, because both Ids are read before delegating.
      SetIsInstalledForOSLicenseById(oSLicense.Id, isInstalled.Id , nsName, token, useHttps);
    }

    /// <summary>
    /// Sets the is installed for os license by id.
    /// </summary>
    public void SetIsInstalledForOSLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Uses the same clear-then-form order as the assigned-user setter, so the licence ends
          // with exactly the one rule passed in as childId.
          ClearIsInstalledForOSLicenseById(parentId, nsName, token, useHttps);
          // The Guid for the association name, not the string itself, is what the service
          // receives.
          service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForOSLicense"), parentId, new Guid[1] { childId });
         
      
    }
    
     /// <summary>
    /// Gets the is applicable for os license.
    /// </summary>
    public InventoryRule GetIsApplicableForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Delegates by Id; the applicable link follows the same single-child rules as the installed
      // link above.
      return GetIsApplicableForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Gets the is applicable for os license by id.
    /// </summary>
    public InventoryRule GetIsApplicableForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
    {
     
          // The first linked rule is returned, or null when the array is empty. For example, a
          // single linked rule R gives R.
          InventoryRule[] ecs = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
		  oSLicenseId, "IsApplicableForOSLicense", typeof(OSLicense), typeof(InventoryRule), nsName, token, useHttps);
          if (ecs.Length > 0)
            return ecs[0];
          else
            return null;
         
      
    }

    /// <summary>
    /// Clears the is applicable for os license.
    /// </summary>
    public void ClearIsApplicableForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, bool useHttps)
    {
      ClearIsApplicableForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Clears the is applicable for os license by id.
    /// </summary>
    public void ClearIsApplicableForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          // Gets a service for the BreakAssociation call; the read is done through
          // GetIsApplicableForOSLicenseById, which goes through ServiceHelper.
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // When the getter returns null, no association exists and the method ends without
          // contacting the service again.
          InventoryRule isApplicable = GetIsApplicableForOSLicenseById(oSLicenseId, nsName, token, useHttps);
          if (isApplicable != null)
            service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOSLicense"), oSLicenseId, new Guid[1] { isApplicable.Id});
         
      
    }

    /// <summary>
    /// Sets the is applicable for os license.
    /// </summary>
    public void SetIsApplicableForOSLicense(OSLicense oSLicense, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Both objects must be non-null, because only their Ids are passed on.
      SetIsApplicableForOSLicenseById(oSLicense.Id, isApplicable.Id , nsName, token, useHttps);
    }

    /// <summary>
    /// Sets the is applicable for os license by id.
    /// </summary>
    public void SetIsApplicableForOSLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Removes any existing applicable rule before linking the new one, so repeated calls
          // with different rules leave only the last rule linked.
          ClearIsApplicableForOSLicenseById(parentId, nsName, token, useHttps);
          service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOSLicense"), parentId, new Guid[1] { childId });
         
      
    }
    
     /// <summary>
    /// Gets the default package rule for o slicense.
    /// </summary>
    public InventoryRule[] GetDefaultPackageRuleForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Returns an array, unlike the installed and applicable getters, because this link can hold
      // several rules.
      return GetDefaultPackageRuleForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Gets the default package rule for o slicense by id.
    /// </summary>
    public InventoryRule[] GetDefaultPackageRuleForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Every rule linked under this association name is returned; an empty array means that none
      // are linked.
      return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
		  oSLicenseId, "DefaultPackageRuleForOSLicense", typeof(OSLicense), typeof(InventoryRule), nsName, token, useHttps);
    }

    /// <summary>
    /// Clears the default package rule for o slicense.
    /// </summary>
    public void ClearDefaultPackageRuleForOSLicense(OSLicense oSLicense, String nsName, ProxySecurityToken token, bool useHttps)
    {
      ClearDefaultPackageRuleForOSLicenseById(oSLicense.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Clears the default package rule for o slicense by id.
    /// </summary>
    public void ClearDefaultPackageRuleForOSLicenseById(Guid oSLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // All linked rules are fetched so they can be detached together in one call.
          InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForOSLicenseById(oSLicenseId, nsName, token, useHttps);
          // BuildGuidsFromResources turns the rules into their ids; for example, three linked
          // rules become a three-element Guid array for a single BreakAssociation. A null or empty
          // result skips the call.
          if (defaultPackageRule != null && defaultPackageRule.Length > 0)
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOSLicense"), oSLicenseId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule) );
         
      
    }

    /// <summary>
    /// Removes the default package rule for o slicense.
    /// </summary>
    public void RemoveDefaultPackageRuleForOSLicense(InventoryRule[] defaultPackageRule, OSLicense oSLicense, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // The rule array is converted to ids before the licence's Id is read, because C# evaluates
      // arguments from left to right.
      RemoveDefaultPackageRuleForOSLicenseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), oSLicense.Id , nsName, token, useHttps);
    }
    
    /// <summary>
    /// Removes the default package rule for o slicense by id.
    /// </summary>
    public void RemoveDefaultPackageRuleForOSLicenseById(Guid[] defaultPackageRuleIds, Guid oSLicenseId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Only the given ids are detached, and other linked rules stay in place. A null or empty
          // array makes the method return without changing anything.
          if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOSLicense"), oSLicenseId, defaultPackageRuleIds);
         
      
    }

    /// <summary>
    /// Sets the default package rule for o slicense.
    /// </summary>
    public void SetDefaultPackageRuleForOSLicense(OSLicense oSLicense, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Links a single rule; the ById overload decides what happens to rules that are already
      // linked.
      SetDefaultPackageRuleForOSLicenseById(oSLicense.Id, defaultPackageRule.Id , nsName, token, useHttps);
    }

    /// <summary>
    /// Sets the default package rule for o slicense by id.
    /// </summary>
    public void SetDefaultPackageRuleForOSLicenseById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Because Clear detaches every existing default rule, Set replaces the whole set with
          // one rule. A licence linked to A and B ends with only C after setting C.
          ClearDefaultPackageRuleForOSLicenseById(parentId, nsName, token, useHttps);
          // Forms the link with a one-element child array, so after this call the licence has
          // exactly one default package rule.
          service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForOSLicense"), parentId, new Guid[1] { childId });
         
      
    }
    
     /// <summary>
    /// Gets the package by ids.
    /// </summary>
    public Package[] GetPackageByIds(Guid[] ids, PackageDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // fetchDataWith chooses which data classes are loaded with each package. The helper's result
      // is cast to Package[].
      return (Package[])ServiceHelper.GetResourcesById(ids, fetchDataWith,
        typeof(Package), nsName, token, useHttps);
    }
    
    /// <summary>
    /// Gets all packages.
    /// </summary>
    public Package[] GetAllPackages(PackageDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Loads every resource of type Package, with the data classes named in fetchDataWith, and
      // casts the result to a typed array.
      return (Package[])ServiceHelper.GetAllResourcesOfType(typeof(Package),
        fetchDataWith, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Saves the package.
    /// </summary>
    public Guid SavePackage(Package package, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // The service obtained here is used for removing the Audit class and for the final save;
      // creation goes through ServiceHelper.
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      // isCreate makes sure a new package's Audit data is written even when the Audit attribute
      // has not been marked dirty.
      bool isCreate = false;
      // An empty Id marks a package that does not yet exist on the server.
      if (package.Id.Equals(Guid.Empty))
      {
        isCreate = true;
        // The server creates the resource from its name, description and parent folder. Its id,
        // owner namespace, creation date and creator are then copied onto the caller's object, so
        // the ResourceData built next refers to the new resource and the caller sees the new Id.
        Package thePackage = (Package) ServiceHelper.CreateResource(package.Name, package.Description,
				     package.ParentFolderGUID, typeof(Package), nsName, token, useHttps);
                     
        package.SetProtectedInfo("_id", thePackage.Id);
        package.OwnerNSGUID = thePackage.OwnerNSGUID;
        package.CreateDate = thePackage.CreateDate;
        package.CreatedBy = thePackage.CreatedBy;
      }

      // Built after the creation step, so that it carries the final Id of the package.
      ResourceData rd = ServiceHelper.CreateResourceDataFromResource(package);

      // dataClassDataArray collects the data classes that are sent with this save; dataRowArray
      // gathers the rows for the one class being built.
      ArrayList dataClassDataArray = new ArrayList();
      ArrayList dataRowArray = new ArrayList();

      // Audit is sent only when it exists and is new or dirty. Otherwise ClassData becomes an
      // empty array and the save carries no data classes.
      if (package.Audit != null && (isCreate || package.IsDirty("Audit")))
      {
        Audit[] objPackage1 = (Audit[]) package.Audit;

        DataClassData dataClassData = new DataClassData();
  
        dataClassData.DataClassName = "Audit";
        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

        dataRowArray.Clear();

        // Null entries are skipped, so an Audit array [a, null, b] yields two rows.
        foreach (Audit obj1 in objPackage1)
          if(obj1 != null) dataRowArray.Add(obj1.MyDataRow);
        
        // An empty Audit array removes the Audit class from the stored resource at once, before
        // SaveResource, and the data class is still added without DataRows. An array that contains
        // only nulls is not empty, so it sends zero rows instead.
        if (objPackage1 != null && objPackage1.Length == 0)
          service.RemoveDataClassFromResource(package.Id, dataClassData.DataClassGUID);
        else
          dataClassData.DataRows = (DataClassRowInfo[]) dataRowArray.ToArray(typeof(DataClassRowInfo));
        
        // The Audit class is added whether its rows were set or the class was removed above.
        dataClassDataArray.Add(dataClassData);
      }
      // ToArray(typeof(DataClassData)) produces a typed array, which is empty rather than null
      // when no Audit data was built.
      rd.ClassData = (DataClassData[])dataClassDataArray.ToArray(typeof(DataClassData));
      
      // Dirty flags are cleared only after SaveResource returns. If the save throws, they stay
      // set, so a later save sends the dirty Audit data again.
      service.SaveResource(rd);
      package.ClearDirtyAttributes();

      // Returns the GUID carried by the ResourceData; for a new package this is the id the server
      // just assigned.
      return rd.ResourceGUID;
    }

    public void DeletePackage(Package package, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Reads only the Id, so a package that was never saved has Guid.Empty, and that value is
      // passed on.
      DeletePackageById(package.Id , nsName, token, useHttps);
    }

    public void DeletePackageById(Guid packageId, String nsName, ProxySecurityToken token, bool useHttps)
      {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // Deletes the resource by id through the service, with no check here that it exists.
        service.DeleteResource(packageId);
      }

    /// <summary>
    /// Gets the is installed for package.
    /// </summary>
    public InventoryRule GetIsInstalledForPackage(Package package, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Package links follow the same single-child pattern as the licence links: the first rule,
      // or null.
      return GetIsInstalledForPackageById(package.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Gets the is installed for package by id.
    /// </summary>
    public InventoryRule GetIsInstalledForPackageById(Guid packageId, String nsName, ProxySecurityToken token, bool useHttps)
    {
     
          // If rules A and B are linked under this name, A is returned; if none are linked, the
          // result is null.
          InventoryRule[] ecs = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
		  packageId, "IsInstalledForPackage", typeof(Package), typeof(InventoryRule), nsName, token, useHttps);
          if (ecs.Length > 0)
            return ecs[0];
          else
            return null;
         
      
    }

    /// <summary>
    /// Clears the is installed for package.
    /// </summary>
    public void ClearIsInstalledForPackage(Package package, String nsName, ProxySecurityToken token, bool useHttps)
    {
      ClearIsInstalledForPackageById(package.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Clears the is installed for package by id.
    /// </summary>
    public void ClearIsInstalledForPackageById(Guid packageId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Detaches only the rule that the getter reports; when none is linked, nothing happens.
          InventoryRule isInstalled = GetIsInstalledForPackageById(packageId, nsName, token, useHttps);
          if (isInstalled != null)
            service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPackage"), packageId, new Guid[1] { isInstalled.Id});
         
      
    }

    /// <summary>
    /// Sets the is installed for package.
    /// </summary>
    public void SetIsInstalledForPackage(Package package, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Both the package and the rule must be non-null, because their Ids are read here.
      SetIsInstalledForPackageById(package.Id, isInstalled.Id , nsName, token, useHttps);
    }

    /// <summary>
    /// Sets the is installed for package by id.
    /// </summary>
    public void SetIsInstalledForPackageById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Clearing before forming the link leaves the package with just the new installed rule.
          ClearIsInstalledForPackageById(parentId, nsName, token, useHttps);
          service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPackage"), parentId, new Guid[1] { childId });
         
      
    }
    
     /// <summary>
    /// Gets the is applicable for package.
    /// </summary>
    public InventoryRule GetIsApplicableForPackage(Package package, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Delegates by Id to the single-valued applicable lookup for packages.
      return GetIsApplicableForPackageById(package.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Gets the is applicable for package by id.
    /// </summary>
    public InventoryRule GetIsApplicableForPackageById(Guid packageId, String nsName, ProxySecurityToken token, bool useHttps)
    {
     
          // Only the first linked rule is used, and null stands for no link.
          InventoryRule[] ecs = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
		  packageId, "IsApplicableForPackage", typeof(Package), typeof(InventoryRule), nsName, token, useHttps);
          if (ecs.Length > 0)
            return ecs[0];
          else
            return null;
         
      
    }

    /// <summary>
    /// Clears the is applicable for package.
    /// </summary>
    public void ClearIsApplicableForPackage(Package package, String nsName, ProxySecurityToken token, bool useHttps)
    {
      ClearIsApplicableForPackageById(package.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Clears the is applicable for package by id.
    /// </summary>
    public void ClearIsApplicableForPackageById(Guid packageId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Reads the current rule so its id can be passed to BreakAssociation; a null result
          // means there is nothing to detach.
          InventoryRule isApplicable = GetIsApplicableForPackageById(packageId, nsName, token, useHttps);
          if (isApplicable != null)
            service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPackage"), packageId, new Guid[1] { isApplicable.Id});
         
      
    }

    /// <summary>
    /// Sets the is applicable for package.
    /// </summary>
    public void SetIsApplicableForPackage(Package package, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Reads the Ids of both arguments before delegating, so a null argument throws here.
      SetIsApplicableForPackageById(package.Id, isApplicable.Id , nsName, token, useHttps);
    }

    /// <summary>
    /// Sets the is applicable for package by id.
    /// </summary>
    public void SetIsApplicableForPackageById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // The same clear-then-form order keeps a single applicable rule per package.
          ClearIsApplicableForPackageById(parentId, nsName, token, useHttps);
          service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPackage"), parentId, new Guid[1] { childId });
         
      
    }
    
     /// <summary>
    /// Gets the default package rule for package.
    /// </summary>
    public InventoryRule[] GetDefaultPackageRuleForPackage(Package package, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Returns every default rule linked to the package, which may be several.
      return GetDefaultPackageRuleForPackageById(package.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Gets the default package rule for package by id.
    /// </summary>
    public InventoryRule[] GetDefaultPackageRuleForPackageById(Guid packageId, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // An empty array, not null, is the expected result when no rules are linked, and callers
      // still guard against null.
      return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
		  packageId, "DefaultPackageRuleForPackage", typeof(Package), typeof(InventoryRule), nsName, token, useHttps);
    }

    /// <summary>
    /// Clears the default package rule for package.
    /// </summary>
    public void ClearDefaultPackageRuleForPackage(Package package, String nsName, ProxySecurityToken token, bool useHttps)
    {
      ClearDefaultPackageRuleForPackageById(package.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Clears the default package rule for package by id.
    /// </summary>
    public void ClearDefaultPackageRuleForPackageById(Guid packageId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // All linked rules are read so that every one can be detached in one call.
          InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForPackageById(packageId, nsName, token, useHttps);
          // For example, two linked rules become a two-element id array; a null or empty result
          // skips the call.
          if (defaultPackageRule != null && defaultPackageRule.Length > 0)
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPackage"), packageId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule) );
         
      
    }

    /// <summary>
    /// Removes the default package rule for package.
    /// </summary>
    public void RemoveDefaultPackageRuleForPackage(InventoryRule[] defaultPackageRule, Package package, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Converts the rules to ids first, then reads the package's Id.
      RemoveDefaultPackageRuleForPackageById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), package.Id , nsName, token, useHttps);
    }
    
    /// <summary>
    /// Removes the default package rule for package by id.
    /// </summary>
    public void RemoveDefaultPackageRuleForPackageById(Guid[] defaultPackageRuleIds, Guid packageId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Detaches only the listed ids and leaves other linked rules linked. Nothing is sent
          // when the array is null or empty.
          if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPackage"), packageId, defaultPackageRuleIds);
         
      
    }

    /// <summary>
    /// Sets the default package rule for package.
    /// </summary>
    public void SetDefaultPackageRuleForPackage(Package package, InventoryRule defaultPackageRule, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Links one rule; the ById overload removes any rules that are already linked.
      SetDefaultPackageRuleForPackageById(package.Id, defaultPackageRule.Id , nsName, token, useHttps);
    }

    /// <summary>
    /// Sets the default package rule for package by id.
    /// </summary>
    public void SetDefaultPackageRuleForPackageById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
    {
       
          Alvovio.Workflow.Core.ResourceModelService.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
          
          // Clearing every existing default rule first means that this setter replaces the
          // package's rules with exactly one.
          ClearDefaultPackageRuleForPackageById(parentId, nsName, token, useHttps);
          service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForPackage"), parentId, new Guid[1] { childId });
         
      
    }
    
     /// <summary>
    /// Gets the patch software installation type resource by ids.
    /// </summary>
    public PatchSoftwareInstallationTypeResource[] GetPatchSoftwareInstallationTypeResourceByIds(Guid[] ids, PatchSoftwareInstallationTypeResourceDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Loads the listed resources together with the data classes named in fetchDataWith and casts
      // the result to the typed array.
      return (PatchSoftwareInstallationTypeResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith,
        typeof(PatchSoftwareInstallationTypeResource), nsName, token, useHttps);
    }
    
    /// <summary>
    /// Gets all patch software installation type resources.
    /// </summary>
    public PatchSoftwareInstallationTypeResource[] GetAllPatchSoftwareInstallationTypeResources(PatchSoftwareInstallationTypeResourceDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Returns every resource of this type, with the requested data classes.
      return (PatchSoftwareInstallationTypeResource[])ServiceHelper.GetAllResourcesOfType(typeof(PatchSoftwareInstallationTypeResource),
        fetchDataWith, nsName, token, useHttps);
    }
    
    /// <summary>
    /// Saves the patch software installation type resource.
    /// </summary>
    public Guid SavePatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Follows the same create-then-save steps as SavePackage, with the same Audit handling.
      ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

      bool isCreate = false;
      // Guid.Empty marks an object that has not yet been created on the server; in that case it is
      // created before its data is saved.
      if (patchSoftwareInstallationTypeResource.Id.Equals(Guid.Empty))
      {
        isCreate = true;
        // Creation uses only the name, description and parent folder; other data is sent by the
        // SaveResource call below.
        PatchSoftwareInstallationTypeResource thePatchSoftwareInstallationTypeResource = (PatchSoftwareInstallationTypeResource) ServiceHelper.CreateResource(patchSoftwareInstallationTypeResource.Name, patchSoftwareInstallationTypeResource.Description,
				     patchSoftwareInstallationTypeResource.ParentFolderGUID, typeof(PatchSoftwareInstallationTypeResource), nsName, token, useHttps);
                     
        patchSoftwareInstallationTypeResource.SetProtectedInfo("_id", thePatchSoftwareInstallationTypeResource.Id);
        // Server-assigned metadata is copied onto the caller's object, so it matches the stored
        // resource after the save returns.
        patchSoftwareInstallationTypeResource.OwnerNSGUID = thePatchSoftwareInstallationTypeResource.OwnerNSGUID;
        patchSoftwareInstallationTypeResource.CreateDate = thePatchSoftwareInstallationTypeResource.CreateDate;
        patchSoftwareInstallationTypeResource.CreatedBy = thePatchSoftwareInstallationTypeResource.CreatedBy;
      }

      // Built after any creation, so that the ResourceData has the real resource id.
      ResourceData rd = ServiceHelper.CreateResourceDataFromResource(patchSoftwareInstallationTypeResource);

      ArrayList dataClassDataArray = new ArrayList();
      ArrayList dataRowArray = new ArrayList();

      // Skipped when Audit is null or unchanged on an existing resource; in that case ClassData is
      // sent empty.
      if (patchSoftwareInstallationTypeResource.Audit != null && (isCreate || patchSoftwareInstallationTypeResource.IsDirty("Audit")))
      {
        Audit[] objPatchSoftwareInstallationTypeResource1 = (Audit[]) patchSoftwareInstallationTypeResource.Audit;

        DataClassData dataClassData = new DataClassData();
  
        dataClassData.DataClassName = "Audit";
        dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

        dataRowArray.Clear();

        // Null entries do not become rows; an array of four entries with one null gives three
        // rows.
        foreach (Audit obj1 in objPatchSoftwareInstallationTypeResource1)
          if(obj1 != null) dataRowArray.Add(obj1.MyDataRow);
        
        // A zero-length Audit array deletes the Audit class immediately through the service; a
        // non-empty array replaces the class's rows with the collected rows.
        if (objPatchSoftwareInstallationTypeResource1 != null && objPatchSoftwareInstallationTypeResource1.Length == 0)
          service.RemoveDataClassFromResource(patchSoftwareInstallationTypeResource.Id, dataClassData.DataClassGUID);
        else
          dataClassData.DataRows = (DataClassRowInfo[]) dataRowArray.ToArray(typeof(DataClassRowInfo));
        
        dataClassDataArray.Add(dataClassData);
      }
      // Converts the collected data classes to a typed array: zero or one element, depending on
      // the Audit check above.
      rd.ClassData = (DataClassData[])dataClassDataArray.ToArray(typeof(DataClassData));
      
      service.SaveResource(rd);
      // Clearing dirty flags after a successful save means that the next save of an existing
      // resource skips Audit unless it changes again.
      patchSoftwareInstallationTypeResource.ClearDirtyAttributes();

      // For a created resource, this is the new id, which also matches the object's Id set above.
      return rd.ResourceGUID;
    }

    public void DeletePatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Only the Id is used, so the rest of the object's state does not affect the deletion.
      DeletePatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id , nsName, token, useHttps);
    }

    public void DeletePatchSoftwareInstallationTypeResourceById(Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
      {
        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
        // Deletes the resource by id in one service call.
        service.DeleteResource(patchSoftwareInstallationTypeResourceId);
      }

    /// <summary>
    /// Gets the is installed for patch software installation type resource.
    /// </summary>
    public InventoryRule GetIsInstalledForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
    {
      // Delegates by Id to the single-valued installed-rule lookup.
      return GetIsInstalledForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Gets the is installed for patch software installation type resource by id.
    /// </summary>
    public InventoryRule GetIsInstalledForPatchSoftwareInstallationTypeResourceById(Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
    {
     
          // Returns the first linked rule, or null when the array is empty; for example, one
          // linked rule R gives R.
          InventoryRule[] ecs = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
		  patchSoftwareInstallationTypeResourceId, "IsInstalledForPatchSoftwareInstallationTypeResource", typeof(PatchSoftwareInstallationTypeResource), typeof(InventoryRule), nsName, token, useHttps);
          if (ecs.Length > 0)
            return ecs[0];
          else
            return null;
         
      
    }

 
    }
}
