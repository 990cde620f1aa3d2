/*
 * Manages named associations among software suite releases, software types, software updates and
 * inventory rules, and fetches, saves and deletes software type and software update resources
 * through a ResourceModelService. Every operation passes the namespace name, security token and
 * HTTPS flag to ServiceHelper, either to get a service instance or to run a query. Object
 * overloads read the Id of their arguments and hand off to the ById overloads, which do the remote
 * work. Each Set method first calls its Clear method, which reads the current children through the
 * matching Get method and breaks them, and then forms one new association. Save methods create the
 * resource when its Id is Guid.Empty, copy the server-assigned fields back, send the Audit data
 * class when it is new or dirty, save, and then clear the dirty flags.
 */
using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    public partial class ResourceService
    {
        #region DefaultPackageRuleForSoftwareSuiteReleaseRelation

        /**
        * Clears the DefaultPackageRuleForSoftwareSuiteRelease relationship on the supplied object.
        */
        public void ClearDefaultPackageRuleForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before the lookup; the Get call on the next line reaches the
            // server through ServiceHelper, not through this instance.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Reads the rules currently linked to the release, so the clear can name each child id
            // explicitly when it breaks the association.
            ElroLia.InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token, useHttps);
            // A null or empty result means there is nothing to break, so no BreakAssociation
            // request is sent.
            if(defaultPackageRule != null && defaultPackageRule.Length > 0)
            {
                // The association type is found by passing the relation name to
                // EnumHelper.GetGuidForEnum. BuildGuidsFromResources turns the rule objects into
                // ids, and every current child is broken in one call.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareSuiteRelease"), softwareSuiteReleaseId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
        }

        /**
        * Removes DefaultPackageRuleForSoftwareSuiteRelease to the supplied object.
        */
        public void RemoveDefaultPackageRuleForSoftwareSuiteRelease(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the rule objects to ids and takes the parent id from the release object. A
            // null softwareSuiteRelease throws NullReferenceException when its Id is read.
            RemoveDefaultPackageRuleForSoftwareSuiteReleaseById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareSuiteRelease.Id, nsName, token, useHttps);
        }

        /**
        * Removes DefaultPackageRuleForSoftwareSuiteRelease to the supplied object.
        */
        public void RemoveDefaultPackageRuleForSoftwareSuiteReleaseById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service instance is obtained even when the id list turns out to be empty.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the listed ids are unlinked and any other rules stay attached. A null or
            // zero-length array is a no-op.
            if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                // The parent id is the release and the children are the given rule ids, the same
                // argument order the Clear method uses.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareSuiteRelease"), softwareSuiteReleaseId, defaultPackageRuleIds);
            }
        }

        /**
        * Sets DefaultPackageRuleForSoftwareSuiteRelease container to the supplied object.
        */
        public void SetDefaultPackageRuleForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, ElroLia.InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The release becomes the parent and the rule the child, matching the parentId,
            // childId order of the ById overload.
            SetDefaultPackageRuleForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /**
        * Sets DefaultPackageRuleForSoftwareSuiteRelease container to the supplied object.
        */
        public void SetDefaultPackageRuleForSoftwareSuiteReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Obtained before the Clear call, which fetches and breaks the existing links on its
            // own.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first leaves the parent with only childId once the form succeeds. For
            // example, with rules A and B linked, setting C breaks A and B and then links C.
            ClearDefaultPackageRuleForSoftwareSuiteReleaseById(parentId, nsName, token, useHttps);
            // If this call throws after the Clear has succeeded, the release keeps none of its
            // previous rules.
            serv.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareSuiteRelease"), parentId, new global::System.Guid[]{childId});
        }
        #endregion

        #region SoftwareReleaseContainedInSoftwareSuiteReleaseRelation

        /**
         * Gets the SoftwareReleaseContainedInSoftwareSuiteRelease relationship for the supplied object.
         */
        public ElroLia.SoftwareRelease[] GetSoftwareReleaseContainedInSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads the Id of the release, so the release object must not be null.
            return GetSoftwareReleaseContainedInSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
        }

        /**
         * Gets the SoftwareReleaseContainedInSoftwareSuiteRelease relationship for the supplied object.
         */
        public ElroLia.SoftwareRelease[] GetSoftwareReleaseContainedInSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relation name string must match the name given to EnumHelper in the Break and
            // Form calls below. The parent type is SoftwareSuiteRelease and the child type is
            // SoftwareRelease, and the returned array is cast to SoftwareRelease[].
            return (ElroLia.SoftwareRelease[]) ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "SoftwareReleaseContainedInSoftwareSuiteRelease", typeof(ElroLia.SoftwareSuiteRelease), typeof(ElroLia.SoftwareRelease), nsName, token, useHttps);
        }

        /**
        * Clears the SoftwareReleaseContainedInSoftwareSuiteRelease relationship on the supplied object.
        */
        public void ClearSoftwareReleaseContainedInSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates with the release's Id.
            ClearSoftwareReleaseContainedInSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
        }

        /**
        * Clears the SoftwareReleaseContainedInSoftwareSuiteRelease relationship on the supplied object.
        */
        public void ClearSoftwareReleaseContainedInSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is needed only if the lookup below finds contained releases.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Gathers the current contained releases so that every one of them is unlinked by id.
            ElroLia.SoftwareRelease[] softwareRelease = GetSoftwareReleaseContainedInSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token, useHttps);
            // Skips the remote call when the suite contains nothing or the lookup returns null.
            if(softwareRelease != null && softwareRelease.Length > 0)
            {
                // Breaks every contained release in one request, using the ids extracted from the
                // fetched objects.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseContainedInSoftwareSuiteRelease"), softwareSuiteReleaseId, ServiceHelper.BuildGuidsFromResources(softwareRelease));
            }
        }

        /**
        * Removes SoftwareReleaseContainedInSoftwareSuiteRelease to the supplied object.
        */
        public void RemoveSoftwareReleaseContainedInSoftwareSuiteRelease(ElroLia.SoftwareRelease[] softwareRelease, ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The array of releases becomes an id array, and the suite's Id is used as the parent.
            RemoveSoftwareReleaseContainedInSoftwareSuiteReleaseById(ServiceHelper.BuildGuidsFromResources(softwareRelease), softwareSuiteRelease.Id, nsName, token, useHttps);
        }

        /**
        * Removes SoftwareReleaseContainedInSoftwareSuiteRelease to the supplied object.
        */
        public void RemoveSoftwareReleaseContainedInSoftwareSuiteReleaseById(global::System.Guid[] softwareReleaseIds, global::System.Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained before the guard, so it is fetched even for empty input.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes only the given releases from the suite, and a null or empty list changes
            // nothing.
            if(softwareReleaseIds != null && softwareReleaseIds.Length > 0)
            {
                // The suite is the parent and the listed release ids are the children being
                // detached.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseContainedInSoftwareSuiteRelease"), softwareSuiteReleaseId, softwareReleaseIds);
            }
        }

        /**
        * Sets SoftwareReleaseContainedInSoftwareSuiteRelease container to the supplied object.
        */
        public void SetSoftwareReleaseContainedInSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, ElroLia.SoftwareRelease softwareRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The suite is the parent and the single release is the child.
            SetSoftwareReleaseContainedInSoftwareSuiteReleaseById(softwareSuiteRelease.Id, softwareRelease.Id, nsName, token, useHttps);
        }

        /**
        * Sets SoftwareReleaseContainedInSoftwareSuiteRelease container to the supplied object.
        */
        public void SetSoftwareReleaseContainedInSoftwareSuiteReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is used for the form step after the clear.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Every contained release is detached first. Setting release R on a suite holding R1
            // and R2 leaves the suite containing only R.
            ClearSoftwareReleaseContainedInSoftwareSuiteReleaseById(parentId, nsName, token, useHttps);
            // Links exactly one child in a new one-element array.
            serv.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareReleaseContainedInSoftwareSuiteRelease"), parentId, new global::System.Guid[]{childId});
        }
        #endregion

        #region SupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseRelation

        /**
         * Gets the SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease relationship for the supplied object.
         */
        public ElroLia.SoftwareSuiteRelease[] GetSupercededSoftwareSuiteReleaseForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates using the suite release's Id.
            return GetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
        }

        /**
         * Gets the SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease relationship for the supplied object.
         */
        public ElroLia.SoftwareSuiteRelease[] GetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The parent and child types are both SoftwareSuiteRelease, so this relation links
            // releases of the same type to each other.
            return (ElroLia.SoftwareSuiteRelease[]) ServiceHelper.GetAssociatedResourcesForParent(softwareSuiteReleaseId, "SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease", typeof(ElroLia.SoftwareSuiteRelease), typeof(ElroLia.SoftwareSuiteRelease), nsName, token, useHttps);
        }

        /**
        * Clears the SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease relationship on the supplied object.
        */
        public void ClearSupercededSoftwareSuiteReleaseForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates using the suite release's Id.
            ClearSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, nsName, token, useHttps);
        }

        /**
        * Clears the SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease relationship on the supplied object.
        */
        public void ClearSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(global::System.Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Gets the service used for the break step.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Fetches the releases currently linked under this relation so they can be unlinked by
            // id.
            ElroLia.SoftwareSuiteRelease[] supercededSoftwareSuiteRelease = GetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(softwareSuiteReleaseId, nsName, token, useHttps);
            // Nothing is sent when no release is linked.
            if(supercededSoftwareSuiteRelease != null && supercededSoftwareSuiteRelease.Length > 0)
            {
                // Unlinks all of the found releases in a single BreakAssociation call.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease"), softwareSuiteReleaseId, ServiceHelper.BuildGuidsFromResources(supercededSoftwareSuiteRelease));
            }
        }

        /**
        * Removes SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease to the supplied object.
        */
        public void RemoveSupercededSoftwareSuiteReleaseForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease[] supercededSoftwareSuiteRelease, ElroLia.SoftwareSuiteRelease softwareSuiteRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The first argument holds the linked releases to remove and the second is the parent
            // whose links are edited.
            RemoveSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareSuiteRelease), softwareSuiteRelease.Id, nsName, token, useHttps);
        }

        /**
        * Removes SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease to the supplied object.
        */
        public void RemoveSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(global::System.Guid[] supercededSoftwareSuiteReleaseIds, global::System.Guid softwareSuiteReleaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before the null and empty check.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or zero-length id array leaves the relation unchanged.
            if(supercededSoftwareSuiteReleaseIds != null && supercededSoftwareSuiteReleaseIds.Length > 0)
            {
                // Only the listed ids are detached from softwareSuiteReleaseId.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease"), softwareSuiteReleaseId, supercededSoftwareSuiteReleaseIds);
            }
        }

        /**
        * Sets SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease container to the supplied object.
        */
        public void SetSupercededSoftwareSuiteReleaseForSoftwareSuiteRelease(ElroLia.SoftwareSuiteRelease softwareSuiteRelease, ElroLia.SoftwareSuiteRelease supercededSoftwareSuiteRelease, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The first release is the parent and the second is the child.
            SetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(softwareSuiteRelease.Id, supercededSoftwareSuiteRelease.Id, nsName, token, useHttps);
        }

        /**
        * Sets SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease container to the supplied object.
        */
        public void SetSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Gets the service used to form the new link.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes all existing links, so the parent ends with one linked release.
            ClearSupercededSoftwareSuiteReleaseForSoftwareSuiteReleaseById(parentId, nsName, token, useHttps);
            // Forms the link to childId alone.
            serv.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareSuiteReleaseForSoftwareSuiteRelease"), parentId, new global::System.Guid[]{childId});
        }
        #endregion

        #region SoftwareTypeServices
        /**
         * Gets one or more SoftwareType objects by the supplied id(s).
         */
        public ElroLia.SoftwareType[] GetSoftwareTypeByIds(global::System.Guid[] ids, SoftwareTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // fetchDataWith selects which data classes are loaded for each SoftwareType, and the
            // result is cast to SoftwareType[].
            return (ElroLia.SoftwareType[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.SoftwareType), nsName, token, useHttps);
        }

        /**
         * Gets all SoftwareType objects.
         */
        public ElroLia.SoftwareType[] GetAllSoftwareTypes(SoftwareTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns every SoftwareType visible through the given namespace, loaded with the data
            // classes in fetchDataWith.
            return (ElroLia.SoftwareType[]) ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.SoftwareType), fetchDataWith, nsName, token, useHttps);
        }

        /**
         * Saves the supplied SoftwareType to Brareza.
         */
        public global::System.Guid SaveSoftwareType(ElroLia.SoftwareType softwareType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // One service instance is used for the Audit removal and the final save.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Records whether the resource was created during this call, which forces the Audit
            // data class to be written below.
            bool inserted = false;
            // An Id of Guid.Empty marks an object that has not been saved yet, so a resource is
            // created from its name, description and parent folder.
            if (softwareType.Id.Equals(global::System.Guid.Empty)) {
                inserted = true;
				ElroLia.SoftwareType newSoftwareType = (ElroLia.SoftwareType)ServiceHelper.CreateResource(softwareType.Name, softwareType.Description, softwareType.ParentFolderGUID, typeof(ElroLia.SoftwareType), nsName, token, useHttps);

				// Writes the server-assigned id through SetProtectedInfo with the key "_id"
				// instead of assigning the property.
				softwareType.SetProtectedInfo("_id", newSoftwareType.Id);
				// The owner, creation date and creator are copied from the created resource so the
				// local object matches the server before it is serialized.
				softwareType.OwnerNSGUID = newSoftwareType.OwnerNSGUID;
				softwareType.CreateDate = newSoftwareType.CreateDate;
				softwareType.CreatedBy = newSoftwareType.CreatedBy;
            }
            // Built after the id copy so that ResourceGUID, the value returned at the end, holds
            // the new id for an insert.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(softwareType);
            //Dataclasses

			global::System.Collections.ArrayList al = new global::System.Collections.ArrayList();
			// Reused for the rows of the data class and emptied before use.
			global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();
            DataClassData dumpData;

            //if it was just inserted, or the audit has changed, re-dump it all.
            if (softwareType.Audit != null && (inserted || softwareType.IsDirty("Audit"))) {
				//Audit
				Audit[] auditColl = softwareType.Audit;
				// Describes the Audit data class by its name and by the GUID that EnumHelper gives
				// for that name.
				dumpData = new DataClassData();
				dumpData.DataClassName = "Audit";
				dumpData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Ensures only this resource's Audit rows are collected.
				rows.Clear();

				// Null entries are skipped, so the row count can be lower than the array length.
				foreach(Audit auditItem in auditColl) {
					if(auditItem != null) rows.Add(auditItem.MyDataRow);
				}

				// Tests the array length, not the collected rows. An array of two null entries has
				// length 2, so it is not removed and is sent with zero rows.
				if (auditColl.Length == 0) {
					//the audit dc is empty, which means that it should get deleted.
					serv.RemoveDataClassFromResource(softwareType.Id, dumpData.DataClassGUID);
				}
				else {
					// ArrayList.ToArray(Type) produces the typed DataClassRowData array that
					// DataRows needs.
					dumpData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				// The data class is added in both branches; in the removal branch DataRows is
				// never assigned.
				al.Add(dumpData);
			}
            // When Audit is null, or unchanged on an update, al is empty and the save carries no
            // data classes.
            resData.ClassData = (DataClassData[])al.ToArray(typeof(DataClassData));

			// Sends the resource fields and any collected data classes in one save.
			serv.SaveResource(resData);

			//Clear the dirty attributes.
			softwareType.ClearDirtyAttributes();

            // For an insert this is the id created above, and for an update it is the existing id.
            return resData.ResourceGUID;
        }

        /**
         * Deletes the supplied SoftwareType from the database.
         */
        public void DeleteSoftwareType(ElroLia.SoftwareType softwareType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Deletes by the object's Id.
            DeleteSoftwareTypeById(softwareType.Id, nsName, token, useHttps);
        }

        /**
         * Deletes the SoftwareType with the supplied id from the database.
         */
        public void DeleteSoftwareTypeById(global::System.Guid softwareTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletes the resource by id alone.
            serv.DeleteResource(softwareTypeId);
        }
        #endregion
        #region IsInstalledForSoftwareTypeRelation

        /**
         * Gets the IsInstalledForSoftwareType relationship for the supplied object.
         */
        public ElroLia.InventoryRule GetIsInstalledForSoftwareType(ElroLia.SoftwareType softwareType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates using the software type's Id.
            return GetIsInstalledForSoftwareTypeById(softwareType.Id, nsName, token, useHttps);
        }

        /**
         * Gets the IsInstalledForSoftwareType relationship for the supplied object.
         */
        public ElroLia.InventoryRule GetIsInstalledForSoftwareTypeById(global::System.Guid softwareTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Asks for all InventoryRule resources linked under IsInstalledForSoftwareType,
            // although this relation is read as a single value.
            ElroLia.InventoryRule[] retObjs = (ElroLia.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareTypeId, "IsInstalledForSoftwareType", typeof(ElroLia.SoftwareType), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
            // With several linked rules only the first is returned, and with none the method
            // returns null.
            if(retObjs.Length > 0)
            {
                return retObjs[0];
            }
            else 
            {
                return null;
            }
        }

        /**
        * Clears the IsInstalledForSoftwareType relationship on the supplied object.
        */
        public void ClearIsInstalledForSoftwareType(ElroLia.SoftwareType softwareType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates using the software type's Id.
            ClearIsInstalledForSoftwareTypeById(softwareType.Id, nsName, token, useHttps);
        }

        /**
        * Clears the IsInstalledForSoftwareType relationship on the supplied object.
        */
        public void ClearIsInstalledForSoftwareTypeById(global::System.Guid softwareTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Gets the service used to break the link.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Gets at most one rule, the first linked one, through the single-value getter.
            ElroLia.InventoryRule retObjs = GetIsInstalledForSoftwareTypeById(softwareTypeId, nsName, token, useHttps);
            // Null means no rule is linked, so nothing is sent.
            if(retObjs != null)
            {
                // Breaks only the rule returned above. If more than one rule were linked, the
                // others would remain.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareType"), softwareTypeId, new global::System.Guid[]{retObjs.Id});
            }
        }

        /**
        * Sets IsInstalledForSoftwareType container to the supplied object.
        */
        public void SetIsInstalledForSoftwareType(ElroLia.SoftwareType softwareType, ElroLia.InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The software type is the parent and the rule is the child.
            SetIsInstalledForSoftwareTypeById(softwareType.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /**
        * Sets IsInstalledForSoftwareType container to the supplied object.
        */
        public void SetIsInstalledForSoftwareTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Gets the service used to form the link.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Removes the currently linked rule before the new one is attached.
            ClearIsInstalledForSoftwareTypeById(parentId, nsName, token, useHttps);
            // Links childId as the single IsInstalledForSoftwareType rule.
            serv.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareType"), parentId, new global::System.Guid[]{childId});
        }
        #endregion

        #region IsApplicableForSoftwareTypeRelation

        /**
         * Gets the IsApplicableForSoftwareType relationship for the supplied object.
         */
        public ElroLia.InventoryRule GetIsApplicableForSoftwareType(ElroLia.SoftwareType softwareType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates using the software type's Id.
            return GetIsApplicableForSoftwareTypeById(softwareType.Id, nsName, token, useHttps);
        }

        /**
         * Gets the IsApplicableForSoftwareType relationship for the supplied object.
         */
        public ElroLia.InventoryRule GetIsApplicableForSoftwareTypeById(global::System.Guid softwareTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Queries the IsApplicableForSoftwareType relation with SoftwareType as parent and
            // InventoryRule as child.
            ElroLia.InventoryRule[] retObjs = (ElroLia.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareTypeId, "IsApplicableForSoftwareType", typeof(ElroLia.SoftwareType), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
            // Returns the first rule, or null when none is linked.
            if(retObjs.Length > 0)
            {
                return retObjs[0];
            }
            else 
            {
                return null;
            }
        }

        /**
        * Clears the IsApplicableForSoftwareType relationship on the supplied object.
        */
        public void ClearIsApplicableForSoftwareType(ElroLia.SoftwareType softwareType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates using the software type's Id.
            ClearIsApplicableForSoftwareTypeById(softwareType.Id, nsName, token, useHttps);
        }

        /**
        * Clears the IsApplicableForSoftwareType relationship on the supplied object.
        */
        public void ClearIsApplicableForSoftwareTypeById(global::System.Guid softwareTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Gets the service used to break the link.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // At most one rule is found, since the getter returns only the first.
            ElroLia.InventoryRule retObjs = GetIsApplicableForSoftwareTypeById(softwareTypeId, nsName, token, useHttps);
            // Skips the call when no rule is linked.
            if(retObjs != null)
            {
                // Wraps the single rule id in an array for BreakAssociation.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareType"), softwareTypeId, new global::System.Guid[]{retObjs.Id});
            }
        }

        /**
        * Sets IsApplicableForSoftwareType container to the supplied object.
        */
        public void SetIsApplicableForSoftwareType(ElroLia.SoftwareType softwareType, ElroLia.InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The software type is the parent and the rule is the child.
            SetIsApplicableForSoftwareTypeById(softwareType.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /**
        * Sets IsApplicableForSoftwareType container to the supplied object.
        */
        public void SetIsApplicableForSoftwareTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Gets the service used to form the link.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Clears first so the applicability rule is replaced, not added.
            ClearIsApplicableForSoftwareTypeById(parentId, nsName, token, useHttps);
            // Forms the link to the new rule.
            serv.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareType"), parentId, new global::System.Guid[]{childId});
        }
        #endregion

        #region DefaultPackageRuleForSoftwareTypeRelation

        /**
         * Gets the DefaultPackageRuleForSoftwareType relationship for the supplied object.
         */
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForSoftwareType(ElroLia.SoftwareType softwareType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates using the software type's Id.
            return GetDefaultPackageRuleForSoftwareTypeById(softwareType.Id, nsName, token, useHttps);
        }

        /**
         * Gets the DefaultPackageRuleForSoftwareType relationship for the supplied object.
         */
        public ElroLia.InventoryRule[] GetDefaultPackageRuleForSoftwareTypeById(global::System.Guid softwareTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This relation returns every linked rule as an array, unlike the two single-value
            // relations above.
            return (ElroLia.InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(softwareTypeId, "DefaultPackageRuleForSoftwareType", typeof(ElroLia.SoftwareType), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
        }

        /**
        * Clears the DefaultPackageRuleForSoftwareType relationship on the supplied object.
        */
        public void ClearDefaultPackageRuleForSoftwareType(ElroLia.SoftwareType softwareType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Delegates using the software type's Id.
            ClearDefaultPackageRuleForSoftwareTypeById(softwareType.Id, nsName, token, useHttps);
        }

        /**
        * Clears the DefaultPackageRuleForSoftwareType relationship on the supplied object.
        */
        public void ClearDefaultPackageRuleForSoftwareTypeById(global::System.Guid softwareTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Gets the service used to break the links.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Collects every rule currently linked to the software type.
            ElroLia.InventoryRule[] defaultPackageRule = GetDefaultPackageRuleForSoftwareTypeById(softwareTypeId, nsName, token, useHttps);
            // A null or empty result needs no remote call.
            if(defaultPackageRule != null && defaultPackageRule.Length > 0)
            {
                // Unlinks all of the found rules in one request.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareType"), softwareTypeId, ServiceHelper.BuildGuidsFromResources(defaultPackageRule));
            }
        }

        /**
        * Removes DefaultPackageRuleForSoftwareType to the supplied object.
        */
        public void RemoveDefaultPackageRuleForSoftwareType(ElroLia.InventoryRule[] defaultPackageRule, ElroLia.SoftwareType softwareType, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Converts the rule objects to ids and uses the software type's Id as the parent.
            RemoveDefaultPackageRuleForSoftwareTypeById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareType.Id, nsName, token, useHttps);
        }

        /**
        * Removes DefaultPackageRuleForSoftwareType to the supplied object.
        */
        public void RemoveDefaultPackageRuleForSoftwareTypeById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareTypeId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Fetched before the guard.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the listed rules are unlinked, and a null or empty list is a no-op.
            if(defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
            {
                // Detaches the given rule ids from softwareTypeId.
                serv.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareType"), softwareTypeId, defaultPackageRuleIds);
            }
        }

        /**
        * Sets DefaultPackageRuleForSoftwareType container to the supplied object.
        */
        public void SetDefaultPackageRuleForSoftwareType(ElroLia.SoftwareType softwareType, ElroLia.InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The software type is the parent and the rule is the child.
            SetDefaultPackageRuleForSoftwareTypeById(softwareType.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }

        /**
        * Sets DefaultPackageRuleForSoftwareType container to the supplied object.
        */
        public void SetDefaultPackageRuleForSoftwareTypeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Gets the service used to form the link.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            // Drops every existing default rule, so the type ends with the one child given here.
            ClearDefaultPackageRuleForSoftwareTypeById(parentId, nsName, token, useHttps);
            // Links childId as the only default package rule.
            serv.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareType"), parentId, new global::System.Guid[]{childId});
        }
        #endregion

        #region SoftwareUpdateServices
        /**
         * Gets one or more SoftwareUpdate objects by the supplied id(s).
         */
        public ElroLia.SoftwareUpdate[] GetSoftwareUpdateByIds(global::System.Guid[] ids, SoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // fetchDataWith chooses which data classes are loaded for each SoftwareUpdate.
            return (ElroLia.SoftwareUpdate[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.SoftwareUpdate), nsName, token, useHttps);
        }

        /**
         * Gets all SoftwareUpdate objects.
         */
        public ElroLia.SoftwareUpdate[] GetAllSoftwareUpdates(SoftwareUpdateDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns every SoftwareUpdate reachable through the namespace, cast to
            // SoftwareUpdate[].
            return (ElroLia.SoftwareUpdate[]) ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.SoftwareUpdate), fetchDataWith, nsName, token, useHttps);
        }

        /**
         * Saves the supplied SoftwareUpdate to Brareza.
         */
        public global::System.Guid SaveSoftwareUpdate(ElroLia.SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Follows the same steps as SaveSoftwareType, applied to a SoftwareUpdate.
            ResourceModelService serv = ServiceHelper.GetService(nsName, token, useHttps);
            bool inserted = false;
            // An empty Id means the update has not been created on the server yet.
            if (softwareUpdate.Id.Equals(global::System.Guid.Empty)) {
                inserted = true;
				// Creates the resource from the update's name, description and parent folder.
				ElroLia.SoftwareUpdate newSoftwareUpdate = (ElroLia.SoftwareUpdate)ServiceHelper.CreateResource(softwareUpdate.Name, softwareUpdate.Description, softwareUpdate.ParentFolderGUID, typeof(ElroLia.SoftwareUpdate), nsName, token, useHttps);

				// The new id must be set before CreateResourceDataFromResource so the save targets
				// the created resource.
				softwareUpdate.SetProtectedInfo("_id", newSoftwareUpdate.Id);
				// Copies the ownership and creation fields assigned by the server.
				softwareUpdate.OwnerNSGUID = newSoftwareUpdate.OwnerNSGUID;
				softwareUpdate.CreateDate = newSoftwareUpdate.CreateDate;
				softwareUpdate.CreatedBy = newSoftwareUpdate.CreatedBy;
            }
            // Built after the id and server fields are in place.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(softwareUpdate);
            //Dataclasses

			global::System.Collections.ArrayList al = new global::System.Collections.ArrayList();
			// Holds the Audit rows before they become a typed array.
			global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();
            DataClassData dumpData;

            //if it was just inserted, or the audit has changed, re-dump it all.
            if (softwareUpdate.Audit != null && (inserted || softwareUpdate.IsDirty("Audit"))) {
				//Audit
				Audit[] auditColl = softwareUpdate.Audit;
				// Names the Audit data class and looks up its GUID.
				dumpData = new DataClassData();
				dumpData.DataClassName = "Audit";
				dumpData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				// Empties the row buffer before filling it.
				rows.Clear();

				// Null audit entries are skipped.
				foreach(Audit auditItem in auditColl) {
					if(auditItem != null) rows.Add(auditItem.MyDataRow);
				}

				// An empty Audit array removes the data class from the stored resource right away,
				// before SaveResource runs.
				if (auditColl.Length == 0) {
					//the audit dc is empty, which means that it should get deleted.
					serv.RemoveDataClassFromResource(softwareUpdate.Id, dumpData.DataClassGUID);
				}
				else {
					// Converts the collected rows into the typed array that DataRows needs.
					dumpData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				}
				// The data class is queued in both branches.
				al.Add(dumpData);
			}
            // Empty when Audit is null or unchanged on an existing update.
            resData.ClassData = (DataClassData[])al.ToArray(typeof(DataClassData));

			// Persists the resource and its queued data classes.
			serv.SaveResource(resData);

			//Clear the dirty attributes.
			softwareUpdate.ClearDirtyAttributes();

            // Returns the id of the saved update, which is the newly created one after an insert.
            return resData.ResourceGUID;
        }

        /**
         * Deletes the supplied SoftwareUpdate from the database.
         */
        public void DeleteSoftwareUpdate(ElroLia.SoftwareUpdate softwareUpdate, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Deletes by the update's Id.
            DeleteSoftwareUpdateById(softwareUpdate.Id, nsName, token, useHttps);
        }
        #endregion
    }
}
