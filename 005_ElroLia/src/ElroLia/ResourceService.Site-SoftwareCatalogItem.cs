   /*
    * Reads and changes resources and their named associations through a remote resource model
    * service, for sites, software bulletins and software catalog items. Each association has a
    * getter, a Clear that fetches the current children and breaks every link it gets back, a
    * Remove that breaks only the child IDs it is given, and a Set that runs Clear before it forms
    * one new link, so Set replaces instead of adding. Each operation has an object overload that
    * passes the object's Id to a ById overload, and each call carries the same namespace name,
    * security token and HTTPS flag through to ServiceHelper. EnumHelper turns the association and
    * data class names, given as strings, into the GUIDs the service calls take.
    * SaveSoftwareBulletin creates the resource first when its Id is empty, then sends the bulletin
    * with its Audit rows and clears its dirty flags.
    */
   using System;
namespace ElroLia
{
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System.Collections;
    using global::System.Web.Services.Protocols;
    public partial class ResourceService
    {
        #region DefaultPackageRuleForSite forward navigation
        /// <summary>
        /// Passes only site.Id to the ById overload, so a null site throws NullReferenceException
        /// before any service call is made.
        /// </summary>
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForSite(ElroLia.Site site, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackageRuleForSiteById(site.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Asks ServiceHelper for every InventoryRule linked under the association name, with Site
        /// as the parent type, and casts the result to an array. This relation can hold many
        /// children, unlike the single-valued getters further down.
        /// </summary>
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForSiteById(global::System.Guid siteId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType with a namespace-qualified name and no assembly name searches only the
            // calling assembly and mscorlib, so renaming or moving ElroLia.Site or
            // ElroLia.InventoryRule makes it return null.
            return ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(siteId, "DefaultPackageRuleForSite", global::System.Type.GetType("ElroLia.Site"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
        }
        #endregion
        #region DefaultPackageRuleForSite rewind navigation
        /// <summary>
        /// Object overload of the full clear; it passes site.Id on and does nothing else.
        /// </summary>
        public void ClearDefaultPackageRuleForSite(ElroLia.Site site, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackageRuleForSiteById(site.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every DefaultPackageRuleForSite link the site has now, by reading the current
        /// children first and then breaking that exact set.
        /// </summary>
        public void ClearDefaultPackageRuleForSiteById(global::System.Guid siteId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // The children are fetched with the same namespace, token and HTTPS flag, so the read
            // and the following break both go to the same service endpoint.
            ElroLia.InventoryRule[] breakTheseResources = this.GetDefaultPackageRuleForSiteById(siteId, nsName, token, useHttps);
            // A null or empty result means there is nothing to unlink, so BreakAssociation is
            // skipped and no request is sent. The service proxy has already been obtained at this
            // point all the same.
            if (!((breakTheseResources == null) 
                        || (breakTheseResources.Length <= 0)))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSite"), siteId, ServiceHelper.BuildGuidsFromResources(breakTheseResources));
            }
        }
        /// <summary>
        /// Converts the given rule objects to their GUIDs and passes them on, so only those links
        /// are broken and any other links of the site stay.
        /// </summary>
        public void RemoveDefaultPackageRuleForSite(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.Site site, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackageRuleForSiteById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), site.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Unlike Clear, this does not read the current children; it breaks exactly the IDs it is
        /// handed. A null or empty array does nothing. For example, with rules A, B and C linked
        /// and the IDs of A and C passed, only B stays linked.
        /// </summary>
        public void RemoveDefaultPackageRuleForSiteById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid siteId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            if (!((defaultPackageRuleIds == null) 
                        || (defaultPackageRuleIds.Length <= 0)))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSite"), siteId, defaultPackageRuleIds);
            }
        }
        #endregion
        #region DefaultPackageRuleForSite setters
        /// <summary>
        /// Reads both Ids from the objects, so a null site or a null rule throws before the service
        /// is contacted.
        /// </summary>
        public void SetDefaultPackageRuleForSite(ElroLia.Site site, ElroLia.InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackageRuleForSiteById(site.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the site's default package rules with the one child: the Clear first breaks
        /// every existing link, then one new link is formed. If the site had rules A and B and
        /// childId is C, only C stays linked afterward.
        /// </summary>
        public void SetDefaultPackageRuleForSiteById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing has to happen before FormAssociation; in the reverse order the new link
            // would be among those that Clear reads back and breaks.
            this.ClearDefaultPackageRuleForSiteById(parentId, nsName, token, useHttps);
            // The association is formed with a one-element array, so one call to Set never links
            // more than one child.
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSite"), parentId, new global::System.Guid[] {
                        childId});
        }
        #endregion
        #region SaveSoftwareBulletin
        /// <summary>
        /// Loads the bulletins with the given IDs. fetchDataWith names which data classes
        /// ServiceHelper loads along with each resource.
        /// </summary>
        public ElroLia.SoftwareBulletin[] GetSoftwareBulletinByIds(global::System.Guid[] ids, ElroLia.SoftwareBulletinDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((ElroLia.SoftwareBulletin[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.SoftwareBulletin"), nsName, token, useHttps)));
        }
        /// <summary>
        /// Loads every resource of the SoftwareBulletin type, with the data classes listed in
        /// fetchDataWith.
        /// </summary>
        public ElroLia.SoftwareBulletin[] GetAllSoftwareBulletins(ElroLia.SoftwareBulletinDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((ElroLia.SoftwareBulletin[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.SoftwareBulletin"), fetchDataWith, nsName, token, useHttps)));
        }
        /// <summary>
        /// Saves one bulletin and returns its resource GUID. Its two phases are an optional create,
        /// which gives a new bulletin its server identity, followed by one SaveResource call that
        /// carries the bulletin's fields and its changed data classes.
        /// </summary>
        public global::System.Guid SaveSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Remembers whether this call created the resource, because a new resource has to send
            // its Audit rows even if nothing marks them dirty.
            bool createResource = false;
            // An empty Id is the sign of an unsaved bulletin. Any other Id is treated as existing
            // and is never checked against the server here.
            if ((softwareBulletin.Id.Equals(global::System.Guid.Empty) == true))
            {
                createResource = true;
                ElroLia.SoftwareBulletin newResource = ((ElroLia.SoftwareBulletin)(ServiceHelper.CreateResource(softwareBulletin.Name, softwareBulletin.Description, softwareBulletin.ParentFolderGUID, global::System.Type.GetType("ElroLia.SoftwareBulletin"), nsName, token, useHttps)));
                // The Id is written through SetProtectedInfo with the "_id" key, and the owner and
                // creation fields are copied as well, so the caller's object carries the server
                // identity after the save.
                softwareBulletin.SetProtectedInfo("_id", newResource.Id);
                softwareBulletin.OwnerNSGUID = newResource.OwnerNSGUID;
                softwareBulletin.CreateDate = newResource.CreateDate;
                softwareBulletin.CreatedBy = newResource.CreatedBy;
            }
            // Built after the create step, so the resource data already holds the new Id when the
            // bulletin was new.
            ResourceData resource = ServiceHelper.CreateResourceDataFromResource(softwareBulletin);
            global::System.Collections.ArrayList outList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataRows = new global::System.Collections.ArrayList();
            // Audit is sent only when it is non-null and the resource is new or the "Audit"
            // attribute is dirty. A null Audit is never sent and so never removed, while an empty
            // array does take part.
            if (((softwareBulletin.Audit != null) 
                        && ((createResource == true) 
                        || softwareBulletin.IsDirty("Audit"))))
            {
                ElroLia.Audit[] thisList = softwareBulletin.Audit;
                Alvovio.Workflow.Core.ResourceModelService.DataClassData classData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                classData.DataClassName = "Audit";
                classData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clears the shared row buffer so this data class gets only its own rows.
                dataRows.Clear();
                ElroLia.Audit[] tempList = thisList;
                // Copies each non-null Audit entry's MyDataRow into the row buffer in array order.
                // For example, an array of three entries whose middle one is null yields two rows,
                // taken from entries 0 and 2.
                int i = 0;
                for (
                ; (i < tempList.Length); 
                )
                {
                    ElroLia.Audit unitData = tempList[i];
                    // Null entries are skipped, so the number of rows sent can be smaller than the
                    // array length.
                    if ((unitData != null))
                    {
                        dataRows.Add(unitData.MyDataRow);
                    }
                    i = (i + 1);
                }
                // The test uses the array length, not the number of rows gathered, so an array
                // made only of nulls does not take the removal branch. It sends a class whose row
                // array is empty instead.
                if ((thisList.Length == 0))
                {
                    // An empty Audit array removes the whole data class from the stored resource.
                    // That call goes out right away, before SaveResource. The class entry is still
                    // added to the list below with DataRows left unset.
                    svc.RemoveDataClassFromResource(softwareBulletin.Id, classData.DataClassGUID);
                }
                else
                {
                    // ArrayList.ToArray with the element type produces a typed DataClassRowData
                    // array, which the DataRows property needs.
                    classData.DataRows = ((Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])(dataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData))));
                }
                // Added whether rows were set or the class was removed, so the saved resource
                // lists Audit in both cases.
                outList.Add(classData);
            }
            // With no Audit change this array is empty, and the save then carries only the
            // resource's own fields.
            resource.ClassData = ((Alvovio.Workflow.Core.ResourceModelService.DataClassData[])(outList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData))));
            // Any failure in SaveResource propagates before the dirty flags are cleared, so
            // changed attributes stay marked for the next attempt.
            svc.SaveResource(resource);
            // Cleared only after a successful save, which makes the next save send Audit only if
            // it changes again.
            softwareBulletin.ClearDirtyAttributes();
            // For a new bulletin this is the Id that was copied in from the created resource.
            return resource.ResourceGUID;
        }
        /// <summary>
        /// Passes only the bulletin's Id; the object itself is not modified.
        /// </summary>
        public void DeleteSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.DeleteSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Deletes the resource by Id in one service call, without reading it or unlinking its
        /// associations first.
        /// </summary>
        public void DeleteSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            svc.DeleteResource(softwareBulletinId);
        }
        #endregion
        #region SoftwareUpdateForSoftwareBulletin forward navigation
        /// <summary>
        /// Object overload; passes softwareBulletin.Id to the ById getter.
        /// </summary>
        public ElroLia.PatchSoftwareUpdate[] GetSoftwareUpdateForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetSoftwareUpdateForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns every PatchSoftwareUpdate linked to the bulletin through the
        /// SoftwareUpdateForSoftwareBulletin association, with SoftwareBulletin as the parent type.
        /// </summary>
        public ElroLia.PatchSoftwareUpdate[] GetSoftwareUpdateForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((ElroLia.PatchSoftwareUpdate[])(ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "SoftwareUpdateForSoftwareBulletin", global::System.Type.GetType("ElroLia.SoftwareBulletin"), global::System.Type.GetType("ElroLia.PatchSoftwareUpdate"), nsName, token, useHttps)));
        }
        #endregion
        #region SoftwareUpdateForSoftwareBulletin rewind navigation
        /// <summary>
        /// Object overload of the full clear for this association.
        /// </summary>
        public void ClearSoftwareUpdateForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearSoftwareUpdateForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the bulletin's current software updates, then breaks all of them in one call. A
        /// null or empty read skips the break.
        /// </summary>
        public void ClearSoftwareUpdateForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.PatchSoftwareUpdate[] breakTheseResources = this.GetSoftwareUpdateForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            if (!((breakTheseResources == null) 
                        || (breakTheseResources.Length <= 0)))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateForSoftwareBulletin"), softwareBulletinId, ServiceHelper.BuildGuidsFromResources(breakTheseResources));
            }
        }
        /// <summary>
        /// Converts the given update objects to GUIDs and breaks only those links.
        /// </summary>
        public void RemoveSoftwareUpdateForSoftwareBulletin(ElroLia.PatchSoftwareUpdate[] softwareUpdate, ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveSoftwareUpdateForSoftwareBulletinById(ServiceHelper.BuildGuidsFromResources(softwareUpdate), softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks just the listed IDs under this bulletin, with no read first. A null or empty
        /// array sends nothing.
        /// </summary>
        public void RemoveSoftwareUpdateForSoftwareBulletinById(global::System.Guid[] softwareUpdateIds, global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            if (!((softwareUpdateIds == null) 
                        || (softwareUpdateIds.Length <= 0)))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateForSoftwareBulletin"), softwareBulletinId, softwareUpdateIds);
            }
        }
        #endregion
        #region SoftwareUpdateForSoftwareBulletin setters
        /// <summary>
        /// Reads both Ids from the objects, so neither argument may be null.
        /// </summary>
        public void SetSoftwareUpdateForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, ElroLia.PatchSoftwareUpdate softwareUpdate, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetSoftwareUpdateForSoftwareBulletinById(softwareBulletin.Id, softwareUpdate.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// After this call the bulletin is linked to childId as its only software update, because
        /// the Clear removes every earlier link before the single new one is formed.
        /// </summary>
        public void SetSoftwareUpdateForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Must run before FormAssociation, or the new link would be broken along with the old
            // ones.
            this.ClearSoftwareUpdateForSoftwareBulletinById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateForSoftwareBulletin"), parentId, new global::System.Guid[] {
                        childId});
        }
        #endregion
        #region VendorForSoftwareBulletin forward navigation
        /// <summary>
        /// Object overload; returns a single vendor or null.
        /// </summary>
        public ElroLia.Company GetVendorForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetVendorForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Treats the vendor as single-valued: it fetches the linked Company array and returns only
        /// its first element.
        /// </summary>
        public ElroLia.Company GetVendorForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ElroLia.Company[] results = ((ElroLia.Company[])(ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "VendorForSoftwareBulletin", global::System.Type.GetType("ElroLia.SoftwareBulletin"), global::System.Type.GetType("ElroLia.Company"), nsName, token, useHttps)));
            // An empty result array gives null, which callers such as the Clear below read as "no
            // vendor linked".
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region VendorForSoftwareBulletin rewind navigation
        /// <summary>
        /// Object overload of the vendor clear.
        /// </summary>
        public void ClearVendorForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearVendorForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link to the vendor that the getter returns. Because the getter yields at most
        /// the first Company, this breaks at most one link per call.
        /// </summary>
        public void ClearVendorForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            // Reuses the single-valued getter, so the array returned by the service is reduced to
            // one element or null here.
            ElroLia.Company breakTheseResources = this.GetVendorForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            // A null vendor means there is nothing linked, so no break request is sent.
            if ((breakTheseResources != null))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareBulletin"), softwareBulletinId, new global::System.Guid[] {
                            breakTheseResources.Id});
            }
        }
        #endregion
        #region VendorForSoftwareBulletin setters
        /// <summary>
        /// Reads vendor.Id, so a null vendor throws; use ClearVendorForSoftwareBulletin to remove a
        /// vendor instead.
        /// </summary>
        public void SetVendorForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, ElroLia.Company vendor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetVendorForSoftwareBulletinById(softwareBulletin.Id, vendor.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the vendor: the Clear removes the link to the vendor found now, then childId is
        /// linked as the new one.
        /// </summary>
        public void SetVendorForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearVendorForSoftwareBulletinById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareBulletin"), parentId, new global::System.Guid[] {
                        childId});
        }
        #endregion
        #region IsInstalledForSoftwareBulletin forward navigation
        /// <summary>
        /// Object overload; returns the rule linked as IsInstalled, or null.
        /// </summary>
        public ElroLia.InventoryRule GetIsInstalledForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Returns the first InventoryRule linked through IsInstalledForSoftwareBulletin, or null
        /// when the array is empty.
        /// </summary>
        public ElroLia.InventoryRule GetIsInstalledForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ElroLia.InventoryRule[] results = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "IsInstalledForSoftwareBulletin", global::System.Type.GetType("ElroLia.SoftwareBulletin"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region IsInstalledForSoftwareBulletin rewind navigation
        /// <summary>
        /// Object overload of the IsInstalled clear.
        /// </summary>
        public void ClearIsInstalledForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link to the rule that the single-valued getter returns; nothing is sent when
        /// it returns null.
        /// </summary>
        public void ClearIsInstalledForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.InventoryRule breakTheseResources = this.GetIsInstalledForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            if ((breakTheseResources != null))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareBulletin"), softwareBulletinId, new global::System.Guid[] {
                            breakTheseResources.Id});
            }
        }
        #endregion
        #region IsInstalledForSoftwareBulletin setters
        /// <summary>
        /// Reads both Ids from the objects, so neither argument may be null.
        /// </summary>
        public void SetIsInstalledForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, ElroLia.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForSoftwareBulletinById(softwareBulletin.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the current IsInstalled rule, then links childId, leaving childId as the rule the
        /// getter returns next.
        /// </summary>
        public void SetIsInstalledForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForSoftwareBulletinById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareBulletin"), parentId, new global::System.Guid[] {
                        childId});
        }
        #endregion
        #region IsApplicableForSoftwareBulletin forward navigation
        /// <summary>
        /// Object overload; returns the rule linked as IsApplicable, or null.
        /// </summary>
        public ElroLia.InventoryRule GetIsApplicableForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same single-valued pattern as IsInstalled but under the IsApplicableForSoftwareBulletin
        /// association, so the two rules are stored and read apart even though both are
        /// InventoryRule.
        /// </summary>
        public ElroLia.InventoryRule GetIsApplicableForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ElroLia.InventoryRule[] results = ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "IsApplicableForSoftwareBulletin", global::System.Type.GetType("ElroLia.SoftwareBulletin"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region IsApplicableForSoftwareBulletin rewind navigation
        /// <summary>
        /// Object overload of the IsApplicable clear.
        /// </summary>
        public void ClearIsApplicableForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the link to the rule the getter returns, which is at most one; a null result
        /// sends nothing.
        /// </summary>
        public void ClearIsApplicableForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.InventoryRule breakTheseResources = this.GetIsApplicableForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            if ((breakTheseResources != null))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareBulletin"), softwareBulletinId, new global::System.Guid[] {
                            breakTheseResources.Id});
            }
        }
        #endregion
        #region IsApplicableForSoftwareBulletin setters
        /// <summary>
        /// Reads both Ids from the objects, so neither argument may be null.
        /// </summary>
        public void SetIsApplicableForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, ElroLia.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForSoftwareBulletinById(softwareBulletin.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear first, then form, so this call leaves childId as the linked applicability rule.
        /// </summary>
        public void SetIsApplicableForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForSoftwareBulletinById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareBulletin"), parentId, new global::System.Guid[] {
                        childId});
        }
        #endregion
        #region DefaultPackageRuleForSoftwareBulletin forward navigation
        /// <summary>
        /// Object overload; returns every default package rule linked to the bulletin.
        /// </summary>
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackageRuleForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Multi-valued, like the site's default package rules, but under its own association name
        /// with SoftwareBulletin as the parent type, so site links and bulletin links never mix.
        /// </summary>
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((ElroLia.InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "DefaultPackageRuleForSoftwareBulletin", global::System.Type.GetType("ElroLia.SoftwareBulletin"), global::System.Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps)));
        }
        #endregion
        #region DefaultPackageRuleForSoftwareBulletin rewind navigation
        /// <summary>
        /// Object overload of the full clear for the bulletin's default package rules.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackageRuleForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads every default package rule linked now and breaks them all in one call; a null or
        /// empty read skips the break.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareBulletinById(global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            ElroLia.InventoryRule[] breakTheseResources = this.GetDefaultPackageRuleForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
            if (!((breakTheseResources == null) 
                        || (breakTheseResources.Length <= 0)))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareBulletin"), softwareBulletinId, ServiceHelper.BuildGuidsFromResources(breakTheseResources));
            }
        }
        /// <summary>
        /// Converts the given rules to GUIDs and breaks only those links.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareBulletin(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.SoftwareBulletin softwareBulletin, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackageRuleForSoftwareBulletinById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareBulletin.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks just the listed IDs under this bulletin, with no read first; a null or empty
        /// array does nothing.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareBulletinById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareBulletinId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            if (!((defaultPackageRuleIds == null) 
                        || (defaultPackageRuleIds.Length <= 0)))
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareBulletin"), softwareBulletinId, defaultPackageRuleIds);
            }
        }
        #endregion
        #region DefaultPackageRuleForSoftwareBulletin setters
        /// <summary>
        /// Reads both Ids from the objects, so neither argument may be null.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareBulletin(ElroLia.SoftwareBulletin softwareBulletin, ElroLia.InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackageRuleForSoftwareBulletinById(softwareBulletin.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces all the bulletin's default package rules with the one child. If A and B were
        /// linked and childId is C, only C stays linked.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareBulletinById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackageRuleForSoftwareBulletinById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareBulletin"), parentId, new global::System.Guid[] {
                        childId});
        }
        #endregion
        #region Generated services methods
        /// <summary>
        /// Loads catalog items by ID with the data classes listed in fetchDataWith, using the
        /// SoftwareCatalogItem type resolved by name.
        /// </summary>
        public ElroLia.SoftwareCatalogItem[] GetSoftwareCatalogItemByIds(global::System.Guid[] ids, ElroLia.SoftwareCatalogItemDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((ElroLia.SoftwareCatalogItem[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("ElroLia.SoftwareCatalogItem"), nsName, token, useHttps)));
        }
        /// <summary>
        /// Loads every resource of the SoftwareCatalogItem type. Like the other lookups, it depends
        /// on Type.GetType finding that name in the calling assembly.
        /// </summary>
        public ElroLia.SoftwareCatalogItem[] GetAllSoftwareCatalogItems(ElroLia.SoftwareCatalogItemDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return ((ElroLia.SoftwareCatalogItem[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("ElroLia.SoftwareCatalogItem"), fetchDataWith, nsName, token, useHttps)));
        }
        #endregion
    }
}
