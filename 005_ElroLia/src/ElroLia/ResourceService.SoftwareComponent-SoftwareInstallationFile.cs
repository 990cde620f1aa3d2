/*
 * Reads, links and unlinks resources held by a remote resource model service, and fetches, saves
 * and deletes SoftwareInstallationFile resources. Each association is named by a string that is
 * used twice: ServiceHelper.GetAssociatedResourcesForParent reads the linked children by that
 * name, and EnumHelper.GetGuidForEnum maps the same name to the Guid that FormAssociation and
 * BreakAssociation expect. Overloads that take resource objects read only their Id and forward to
 * the ById overloads. Every Set runs the matching Clear before FormAssociation, so one child is
 * linked afterwards. Every method passes nsName, token and useHttps through to
 * ServiceHelper.GetService to get the service wrapper it calls.
 */
namespace ElroLia{
    using global::System.CodeDom.Compiler;
    using global::System.Xml.Serialization;
    using global::System.Web.Services;
    using global::System.ComponentModel;
    using global::System;
    using global::System.Collections;

    using JalteZa.Components.Default.Security;

    using Alvovio.Workflow.Core.ResourceModelService;




    public partial class ResourceService {

        #region Software Component

        #region IsVendorForSoftwareComponent

        /// <summary>
        /// Asks ServiceHelper for every Company linked to the component under
        /// "VendorForSoftwareComponent" and returns only the first. An empty result gives null.
        /// With two linked companies, element 0 is returned, in whatever order the helper supplied
        /// them.
        /// </summary>
        public Company GetVendorForSoftwareComponentById(  global::System.Guid softwareComponentId,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            // The cast to Company[] requires the helper to return an array whose runtime type is
            // compatible with Company[]. Otherwise the cast throws InvalidCastException.
            Company[] resources = (Company[])ServiceHelper.GetAssociatedResourcesForParent( softwareComponentId,  "VendorForSoftwareComponent",  typeof(ElroLia.SoftwareComponent),  typeof(ElroLia.Company), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            } else {
                return null;
            }
     
        }


        /// <summary>
        /// Only softwareComponent.Id is read, so a null argument throws NullReferenceException
        /// before any service call is made.
        /// </summary>
        public void ClearVendorForSoftwareComponent(  SoftwareComponent softwareComponent,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            this.ClearVendorForSoftwareComponentById(  softwareComponent.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Fetches the current vendor afresh and breaks the link to that one Company only. When no
        /// vendor is linked, no BreakAssociation call is sent.
        /// </summary>
        public void ClearVendorForSoftwareComponentById(  global::System.Guid softwareComponentId,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
				// note that this does not delete the child resource, it only breaks the association
				Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
	            // The lookup supplies the child Id that BreakAssociation needs, because the method
	            // receives only the parent Id.
	            ElroLia.Company child = GetVendorForSoftwareComponentById(  softwareComponentId, nsName, token, useHttps);
				if (child != null) {
					// The association Guid comes from the same string used in the lookup. If the
					// two strings differed, the read and the unlink would target different
					// association types.
					wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "VendorForSoftwareComponent" ), softwareComponentId, new global::System.Guid[] { child.Id } );
				}
        }


        /// <summary>
        /// Both objects are reduced to their Ids, so a null component or a null vendor throws
        /// before any service call.
        /// </summary>
        public void SetVendorForSoftwareComponent(  SoftwareComponent softwareComponent,  Company vendor,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            this.SetVendorForSoftwareComponentById(  softwareComponent.Id,   vendor.Id, nsName, token , useHttps );
        }


        /// <summary>
        /// Unlinks any existing vendor first, then links childId, so the component ends with
        /// exactly this vendor. For example, if A is linked and B is set, Clear breaks A and
        /// FormAssociation links B. Setting A again while A is linked breaks A and then forms it
        /// again.
        /// </summary>
        public void SetVendorForSoftwareComponentById(  global::System.Guid parentId,   global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ){
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            // The order matters: clearing after FormAssociation would find the new vendor and
            // break it again.
            ClearVendorForSoftwareComponentById( parentId, nsName, token, useHttps );
            wrapper.FormAssociation( EnumHelper.GetGuidForEnum( "VendorForSoftwareComponent" ), parentId, new global::System.Guid[] { childId } );

        }



        #endregion IsVendorForSoftwareComponent


        #region IsInstalledForSoftwareComponent

        /// <summary>
        /// Forwards the component's Id to the ById overload and returns its single InventoryRule or
        /// null.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareComponent(  SoftwareComponent softwareComponent,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            return this.GetIsInstalledForSoftwareComponentById(  softwareComponent.Id,   nsName, token, useHttps);
        }


        /// <summary>
        /// Returns the first InventoryRule linked under "IsInstalledForSoftwareComponent", or null
        /// when the array is empty. Any further linked rules are ignored.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareComponentById(  global::System.Guid softwareComponentId,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareComponentId,  "IsInstalledForSoftwareComponent",  typeof(ElroLia.SoftwareComponent),  typeof(ElroLia.InventoryRule), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            } else {
                return null;
            }
     
        }


        public void ClearIsInstalledForSoftwareComponent(  SoftwareComponent softwareComponent,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            this.ClearIsInstalledForSoftwareComponentById(  softwareComponent.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Looks up the linked rule and breaks only that association. When no rule is linked, no
        /// call is sent. The rule resource itself stays in the service.
        /// </summary>
        public void ClearIsInstalledForSoftwareComponentById(  global::System.Guid softwareComponentId,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
				// note that this does not delete the child resource, it only breaks the association
				Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
	            // The fresh lookup provides the child Id for BreakAssociation.
	            ElroLia.InventoryRule child = GetIsInstalledForSoftwareComponentById(  softwareComponentId, nsName, token, useHttps);
				if (child != null) {
					wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForSoftwareComponent" ), softwareComponentId, new global::System.Guid[] { child.Id } );
				}
        }


        /// <summary>
        /// Reads the Id from both objects, so either argument being null throws before the service
        /// is contacted.
        /// </summary>
        public void SetIsInstalledForSoftwareComponent(  SoftwareComponent softwareComponent,  InventoryRule isInstalled,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            this.SetIsInstalledForSoftwareComponentById(  softwareComponent.Id,   isInstalled.Id, nsName, token , useHttps );
        }


        /// <summary>
        /// Clears the current installed rule, then links childId, so afterwards only this rule is
        /// linked under this name. Reversing the two calls would remove the link that was just
        /// formed.
        /// </summary>
        public void SetIsInstalledForSoftwareComponentById(  global::System.Guid parentId,   global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ){
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ClearIsInstalledForSoftwareComponentById( parentId, nsName, token, useHttps );
            wrapper.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForSoftwareComponent" ), parentId, new global::System.Guid[] { childId } );

        }



        #endregion IsInstalledForSoftwareComponent


        #region IsApplicableForSoftwareComponent

        /// <summary>
        /// Forwards the component's Id to the ById overload for the applicability rule.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareComponent(  SoftwareComponent softwareComponent,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            return this.GetIsApplicableForSoftwareComponentById(  softwareComponent.Id,   nsName, token, useHttps);
        }


        /// <summary>
        /// Returns element 0 of the rules linked under "IsApplicableForSoftwareComponent", or null
        /// when none are linked.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareComponentById(  global::System.Guid softwareComponentId,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareComponentId,  "IsApplicableForSoftwareComponent",  typeof(ElroLia.SoftwareComponent),  typeof(ElroLia.InventoryRule), nsName, token, useHttps);
            if (resources.Length > 0) {
                return resources[0];
            } else {
                return null;
            }
     
        }


        public void ClearIsApplicableForSoftwareComponent(  SoftwareComponent softwareComponent,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            this.ClearIsApplicableForSoftwareComponentById(  softwareComponent.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Reads the single linked applicability rule and breaks only that link. If
        /// GetIsApplicableForSoftwareComponentById returns null, nothing is sent.
        /// </summary>
        public void ClearIsApplicableForSoftwareComponentById(  global::System.Guid softwareComponentId,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
				// note that this does not delete the child resource, it only breaks the association
				Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
	            ElroLia.InventoryRule child = GetIsApplicableForSoftwareComponentById(  softwareComponentId, nsName, token, useHttps);
				if (child != null) {
					wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForSoftwareComponent" ), softwareComponentId, new global::System.Guid[] { child.Id } );
				}
        }


        /// <summary>
        /// Converts both objects to Ids. A null rule or a null component throws
        /// NullReferenceException here.
        /// </summary>
        public void SetIsApplicableForSoftwareComponent(  SoftwareComponent softwareComponent,  InventoryRule isApplicable,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            this.SetIsApplicableForSoftwareComponentById(  softwareComponent.Id,   isApplicable.Id, nsName, token , useHttps );
        }


        /// <summary>
        /// Runs Clear before FormAssociation so the previous applicability rule is unlinked first.
        /// The component then has only childId under this association.
        /// </summary>
        public void SetIsApplicableForSoftwareComponentById(  global::System.Guid parentId,   global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ){
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ClearIsApplicableForSoftwareComponentById( parentId, nsName, token, useHttps );
            wrapper.FormAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForSoftwareComponent" ), parentId, new global::System.Guid[] { childId } );

        }



        #endregion IsApplicableForSoftwareComponent


        #region DefaultPackageRuleForSoftwareComponent

        /// <summary>
        /// Unlike the single-valued getters above, this returns the whole array of linked rules.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareComponent(  SoftwareComponent softwareComponent,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            return this.GetDefaultPackageRuleForSoftwareComponentById(  softwareComponent.Id,   nsName, token, useHttps);
        }


        /// <summary>
        /// The helper's array is returned as is, with no first-element selection. The caller
        /// receives every rule linked under "DefaultPackageRuleForSoftwareComponent", possibly
        /// none.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareComponentById(  global::System.Guid softwareComponentId,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareComponentId,  "DefaultPackageRuleForSoftwareComponent",  typeof(ElroLia.SoftwareComponent),  typeof(ElroLia.InventoryRule), nsName, token, useHttps);
        }


        public void ClearDefaultPackageRuleForSoftwareComponent(  SoftwareComponent softwareComponent,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            this.ClearDefaultPackageRuleForSoftwareComponentById(  softwareComponent.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Breaks every default package rule link in one BreakAssociation call. The rule resources
        /// themselves remain.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareComponentById(  global::System.Guid softwareComponentId,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
				// note that this does not delete the child resources, it only breaks the association
				Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
	            ElroLia.InventoryRule[] children = GetDefaultPackageRuleForSoftwareComponentById(  softwareComponentId, nsName, token, useHttps);
				// Both the null check and the length check stop a BreakAssociation call with no
				// children. A component with no default package rules therefore sends nothing.
				if (children != null && children.Length > 0) {
					// BuildGuidsFromResources turns the fetched rules into the Guid array that
					// BreakAssociation takes. Three linked rules produce three Guids in one call.
					wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForSoftwareComponent" ), softwareComponentId , ServiceHelper.BuildGuidsFromResources( children ));
				}
        }


        /// <summary>
        /// The rule objects become Guids through BuildGuidsFromResources. softwareComponent.Id is
        /// read here, so a null component throws.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareComponent(  InventoryRule[] defaultPackageRule,   SoftwareComponent softwareComponent,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            RemoveDefaultPackageRuleForSoftwareComponentById(  ServiceHelper.BuildGuidsFromResources(defaultPackageRule),   softwareComponent.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Breaks links only to the rules in defaultPackageRuleIds, and leaves any other linked
        /// rules in place. No lookup is made, so the Ids are sent as given.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareComponentById(  global::System.Guid[] defaultPackageRuleIds,   global::System.Guid softwareComponentId,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
			   
			   // A null or empty Id array skips BreakAssociation entirely, so passing an empty
			   // selection is a no-op apart from fetching the wrapper.
			   if ( defaultPackageRuleIds != null &&  defaultPackageRuleIds.Length > 0 ) {
			   		wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForSoftwareComponent" ),   softwareComponentId,   defaultPackageRuleIds  );

			   }
        }


        /// <summary>
        /// Links one default package rule, identified by its Id, through the ById overload.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareComponent(  SoftwareComponent softwareComponent,  InventoryRule defaultPackageRule,   string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ){
            this.SetDefaultPackageRuleForSoftwareComponentById(  softwareComponent.Id,   defaultPackageRule.Id, nsName, token , useHttps );
        }


        /// <summary>
        /// Although this association can hold many rules, Clear unlinks all of them before
        /// FormAssociation links childId. For example, with R1 and R2 linked, setting R3 leaves
        /// only R3. Removing some rules while keeping the rest goes through the Remove methods
        /// instead.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareComponentById(  global::System.Guid parentId,   global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ){
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ClearDefaultPackageRuleForSoftwareComponentById( parentId, nsName, token, useHttps );
            wrapper.FormAssociation( EnumHelper.GetGuidForEnum( "DefaultPackageRuleForSoftwareComponent" ), parentId, new global::System.Guid[] { childId } );

        }



        #endregion DefaultPackageRuleForSoftwareComponent

        #endregion Software Component


        #region Software Installation File

        #region Getting all the resources instance of Software Installation File Data

        /// <summary>
        /// Loads the installation files whose Ids are given. fetchDataWith is passed through to
        /// tell the helper which data classes to populate on each result.
        /// </summary>
        public SoftwareInstallationFile[] GetSoftwareInstallationFileByIds( global::System.Guid[] ids, SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The result is cast to SoftwareInstallationFile[], which relies on the helper
            // creating an array of that element type for the given Type.
            return (SoftwareInstallationFile[])ServiceHelper.GetResourcesById( ids, fetchDataWith, typeof(ElroLia.SoftwareInstallationFile), nsName, token, useHttps);
        }




        /// <summary>
        /// Loads every SoftwareInstallationFile visible through the service for nsName, with the
        /// data classes named in fetchDataWith.
        /// </summary>
        public SoftwareInstallationFile[] GetAllSoftwareInstallationFiles( SoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return (SoftwareInstallationFile[])ServiceHelper.GetAllResourcesOfType( typeof(ElroLia.SoftwareInstallationFile), fetchDataWith, nsName, token, useHttps);
        }


        #endregion Getting all the resources instance of Software Installation File Data


        #region Saving a Software Installation File resource

        /// <summary>
        /// Creates the resource first when it has no Id, and then sends its ResourceData with the
        /// Audit data class when needed. The caller's object is updated in place and its dirty
        /// flags are reset. The returned Guid identifies the saved resource, whether new or
        /// existing.
        /// </summary>
        public global::System.Guid SaveSoftwareInstallationFile ( SoftwareInstallationFile softwareInstallationFile , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps  ) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            bool IsNewResource = false;
            // Guid.Empty marks an object that has never been saved. Only then is CreateResource
            // called, with the name, description and parent folder.
            if ( softwareInstallationFile.Id.Equals (global::System.Guid.Empty)) {
                IsNewResource = true;
                SoftwareInstallationFile resource = (SoftwareInstallationFile)ServiceHelper.CreateResource( softwareInstallationFile.Name, softwareInstallationFile.Description, softwareInstallationFile.ParentFolderGUID, typeof(ElroLia.SoftwareInstallationFile), nsName, token, useHttps);
                // The server-assigned Id is written through SetProtectedInfo on the caller's
                // object. The ResourceData built below then carries the new Id, and a later save
                // of the same object takes the update path.
                softwareInstallationFile.SetProtectedInfo( "_id",  resource.Id );
                // Owner, creation date and creator are copied from the created resource so the
                // caller's object matches the server's record.
                softwareInstallationFile.OwnerNSGUID = resource.OwnerNSGUID;
                softwareInstallationFile.CreateDate = resource.CreateDate;
                softwareInstallationFile.CreatedBy = resource.CreatedBy;
            }
            // This must come after the Id copy above. Otherwise a new resource would be saved with
            // Guid.Empty.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource( softwareInstallationFile );
            // classDatas collects the DataClassData entries that become resourceData.ClassData.
            // dataClassRows is a scratch list for one data class's rows.
            ArrayList classDatas = new ArrayList();
                        ArrayList dataClassRows = new ArrayList();
            // Audit is sent only when it is not null and the resource is new or Audit is marked
            // dirty. A null Audit leaves that data class on the server untouched, even if it was
            // changed.
            if ((softwareInstallationFile.Audit != null) && (IsNewResource ||  softwareInstallationFile.IsDirty( "Audit" ))) {
                ElroLia.Audit[] dataC = softwareInstallationFile.Audit;
                DataClassData dataClass = new DataClassData();
                dataClass.DataClassName = "Audit";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum( "Audit" );
                    // The scratch list is emptied so rows from an earlier data class cannot leak
                    // into this one.
                    dataClassRows.Clear();
                foreach ( ElroLia.Audit dcd in dataC ) {
                    // Null entries are skipped. An Audit array of three with one null yields two
                    // DataRows.
                    if (dcd != null) dataClassRows.Add (dcd.MyDataRow );
                        }
				// An empty Audit array removes the data class from the resource straight away,
				// through a call separate from SaveResource. The DataClassData, which has no rows
				// set, is still added to classDatas. An array holding only nulls has a non-zero
				// Length and is sent as an empty row array instead.
				if (dataC.Length == 0) {
					wrapper.RemoveDataClassFromResource( softwareInstallationFile.Id, dataClass.DataClassGUID );
				} else {
					// ArrayList.ToArray with a Type builds a typed array, which makes the cast to
					// DataClassRowData[] valid.
					dataClass.DataRows = (DataClassRowData[])dataClassRows.ToArray (typeof (DataClassRowData));
				}
				classDatas.Add( dataClass );
            }

            // When Audit is skipped, classDatas is empty and ClassData becomes a zero-length
            // array.
            resourceData.ClassData = (DataClassData[])classDatas.ToArray (typeof (DataClassData));
            wrapper.SaveResource ( resourceData );
            // Dirty flags are cleared only after SaveResource returns. If the save throws, they
            // stay set and a retry sends Audit again.
            softwareInstallationFile.ClearDirtyAttributes();
            // The Guid comes from the ResourceData built from the object after any new Id was
            // copied in.
            return resourceData.ResourceGUID;
        }


        #endregion Saving a Software Installation File resource


        #region Deleting a Software Installation File resource

        /// <summary>
        /// Only the Id is read, so a null file throws before DeleteResource is called.
        /// </summary>
        public void DeleteSoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            this.DeleteSoftwareInstallationFileById( softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Issues a single DeleteResource for the Id and makes no association calls before it.
        /// </summary>
        public void DeleteSoftwareInstallationFileById( global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            wrapper.DeleteResource( softwareInstallationFileId );
        }


        #endregion Deleting a Software Installation File resource


        #region IsForSoftwareInstallationType

        /// <summary>
        /// Forwards the file's Id to get its single SoftwareInstallationType.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForSoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            return this.GetSoftwareInstallationTypeForSoftwareInstallationFileById( softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Returns the first SoftwareInstallationType linked under
        /// "SoftwareInstallationTypeForSoftwareInstallationFile", or null when the array is empty.
        /// </summary>
        public SoftwareInstallationType GetSoftwareInstallationTypeForSoftwareInstallationFileById( global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            SoftwareInstallationType[] resources = (SoftwareInstallationType[])ServiceHelper.GetAssociatedResourcesForParent( softwareInstallationFileId , "SoftwareInstallationTypeForSoftwareInstallationFile", typeof(ElroLia.SoftwareInstallationFile), typeof(ElroLia.SoftwareInstallationType), nsName, token, useHttps );
            if ( resources.Length > 0 ) {
                return resources[0];
            } else {
                return null;
            }
        }


        public void ClearSoftwareInstallationTypeForSoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            this.ClearSoftwareInstallationTypeForSoftwareInstallationFileById( softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Looks up the linked installation type and breaks only that link. With no type linked, no
        /// call is made.
        /// </summary>
        public void ClearSoftwareInstallationTypeForSoftwareInstallationFileById( global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            // note that this does not delete the child resource, it only breaks the association
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ElroLia.SoftwareInstallationType child = GetSoftwareInstallationTypeForSoftwareInstallationFileById( softwareInstallationFileId, nsName, token, useHttps );
            if ( child != null ) {
                wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "SoftwareInstallationTypeForSoftwareInstallationFile" ), softwareInstallationFileId, new global::System.Guid[] { child.Id } );
            }
        }


        /// <summary>
        /// Both the file and the type are reduced to their Ids, so a null in either argument throws
        /// before any service call.
        /// </summary>
        public void SetSoftwareInstallationTypeForSoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile, SoftwareInstallationType softwareInstallationType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ) {
            this.SetSoftwareInstallationTypeForSoftwareInstallationFileById( softwareInstallationFile.Id , softwareInstallationType.Id , nsName, token , useHttps );
        }


        /// <summary>
        /// Clears the current type, then links childId, so the file ends with exactly one
        /// installation type.
        /// </summary>
        public void SetSoftwareInstallationTypeForSoftwareInstallationFileById( global::System.Guid parentId,  global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ClearSoftwareInstallationTypeForSoftwareInstallationFileById( parentId, nsName, token, useHttps );
            wrapper.FormAssociation( EnumHelper.GetGuidForEnum( "SoftwareInstallationTypeForSoftwareInstallationFile" ), parentId , new global::System.Guid[] { childId } );
        }


        #endregion IsForSoftwareInstallationType


        #region IsForInstalledSoftware

        /// <summary>
        /// Returns all software components linked to the file, through the ById overload.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentInstalledBySoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            return this.GetSoftwareComponentInstalledBySoftwareInstallationFileById( softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// The helper's array is returned unchanged and may contain any number of components,
        /// including none.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentInstalledBySoftwareInstallationFileById( global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent( softwareInstallationFileId , "SoftwareComponentInstalledBySoftwareInstallationFile", typeof(ElroLia.SoftwareInstallationFile), typeof(ElroLia.SoftwareComponent), nsName, token, useHttps );
        }


        public void ClearSoftwareComponentInstalledBySoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            this.ClearSoftwareComponentInstalledBySoftwareInstallationFileById( softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Breaks every component link for this file in one call. The component resources are kept.
        /// </summary>
        public void ClearSoftwareComponentInstalledBySoftwareInstallationFileById( global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            // note that this does not delete the child resources, it only breaks the association
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ElroLia.SoftwareComponent[] children = GetSoftwareComponentInstalledBySoftwareInstallationFileById( softwareInstallationFileId, nsName, token, useHttps );
            // Skips BreakAssociation when the lookup gives null or an empty array.
            if ((children != null) && ( children.Length > 0)) {
                wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "SoftwareComponentInstalledBySoftwareInstallationFile" ), softwareInstallationFileId , ServiceHelper.BuildGuidsFromResources( children ) );
            }
        }


        /// <summary>
        /// Converts the component objects to Guids and unlinks only those components from the file.
        /// </summary>
        public void RemoveSoftwareComponentInstalledBySoftwareInstallationFile( SoftwareComponent[] softwareComponent, SoftwareInstallationFile softwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            this.RemoveSoftwareComponentInstalledBySoftwareInstallationFileById( ServiceHelper.BuildGuidsFromResources(softwareComponent), softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Unlinks the given component Ids from the file and leaves other linked components as they
        /// are. Null or empty input sends nothing.
        /// </summary>
        public void RemoveSoftwareComponentInstalledBySoftwareInstallationFileById( global::System.Guid[] softwareComponentIds, global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            if ((softwareComponentIds != null) && ( softwareComponentIds.Length > 0)) {
                wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "SoftwareComponentInstalledBySoftwareInstallationFile" ), softwareInstallationFileId , softwareComponentIds);
            }
        }


        /// <summary>
        /// Reads the Id from both objects and delegates to the ById overload.
        /// </summary>
        public void SetSoftwareComponentInstalledBySoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile, SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ) {
            this.SetSoftwareComponentInstalledBySoftwareInstallationFileById( softwareInstallationFile.Id , softwareComponent.Id , nsName, token , useHttps );
        }


        /// <summary>
        /// Clear removes every linked component before FormAssociation links childId. If components
        /// C1 and C2 are linked, setting C3 leaves only C3.
        /// </summary>
        public void SetSoftwareComponentInstalledBySoftwareInstallationFileById( global::System.Guid parentId,  global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ClearSoftwareComponentInstalledBySoftwareInstallationFileById( parentId, nsName, token, useHttps );
            wrapper.FormAssociation( EnumHelper.GetGuidForEnum( "SoftwareComponentInstalledBySoftwareInstallationFile" ), parentId , new global::System.Guid[] { childId } );
        }


        #endregion IsForInstalledSoftware


        #region IsInstalledForSoftwareInstallationFile

        /// <summary>
        /// Forwards the file's Id to get the single installed rule.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            return this.GetIsInstalledForSoftwareInstallationFileById( softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Returns element 0 of the rules linked under "IsInstalledForSoftwareInstallationFile", or
        /// null when there are none.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareInstallationFileById( global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareInstallationFileId , "IsInstalledForSoftwareInstallationFile", typeof(ElroLia.SoftwareInstallationFile), typeof(ElroLia.InventoryRule), nsName, token, useHttps );
            if ( resources.Length > 0 ) {
                return resources[0];
            } else {
                return null;
            }
        }


        public void ClearIsInstalledForSoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            this.ClearIsInstalledForSoftwareInstallationFileById( softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Fetches the linked rule and breaks only that association. When none is linked, nothing
        /// is sent.
        /// </summary>
        public void ClearIsInstalledForSoftwareInstallationFileById( global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            // note that this does not delete the child resource, it only breaks the association
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ElroLia.InventoryRule child = GetIsInstalledForSoftwareInstallationFileById( softwareInstallationFileId, nsName, token, useHttps );
            if ( child != null ) {
                wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForSoftwareInstallationFile" ), softwareInstallationFileId, new global::System.Guid[] { child.Id } );
            }
        }


        /// <summary>
        /// Only the Ids of the file and the rule are used. A null in either argument throws
        /// NullReferenceException here.
        /// </summary>
        public void SetIsInstalledForSoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ) {
            this.SetIsInstalledForSoftwareInstallationFileById( softwareInstallationFile.Id , isInstalled.Id , nsName, token , useHttps );
        }


        /// <summary>
        /// Clears first and then forms the link, so one installed rule stays linked. Swapping the
        /// two calls would break the new link right after forming it.
        /// </summary>
        public void SetIsInstalledForSoftwareInstallationFileById( global::System.Guid parentId,  global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token , bool useHttps ) {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ClearIsInstalledForSoftwareInstallationFileById( parentId, nsName, token, useHttps );
            wrapper.FormAssociation( EnumHelper.GetGuidForEnum( "IsInstalledForSoftwareInstallationFile" ), parentId , new global::System.Guid[] { childId } );
        }


        #endregion IsInstalledForSoftwareInstallationFile


        #region IsApplicableForSoftwareInstallationFile

        /// <summary>
        /// Forwards the file's Id to get the single applicability rule.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            return this.GetIsApplicableForSoftwareInstallationFileById( softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Returns the first rule linked under "IsApplicableForSoftwareInstallationFile", or null
        /// for an empty result. Any further rules are not returned.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareInstallationFileById( global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent( softwareInstallationFileId , "IsApplicableForSoftwareInstallationFile", typeof(ElroLia.SoftwareInstallationFile), typeof(ElroLia.InventoryRule), nsName, token, useHttps );
            if ( resources.Length > 0 ) {
                return resources[0];
            } else {
                return null;
            }
        }


        public void ClearIsApplicableForSoftwareInstallationFile( SoftwareInstallationFile softwareInstallationFile,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            this.ClearIsApplicableForSoftwareInstallationFileById( softwareInstallationFile.Id , nsName, token, useHttps );
        }


        /// <summary>
        /// Fetches the linked applicability rule and breaks only its link. The association string
        /// must match the one in the getter, or the lookup and the unlink would refer to different
        /// associations.
        /// </summary>
        public void ClearIsApplicableForSoftwareInstallationFileById( global::System.Guid softwareInstallationFileId,  string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps ) {
            // note that this does not delete the child resource, it only breaks the association
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService wrapper = ServiceHelper.GetService( nsName, token, useHttps );
            ElroLia.InventoryRule child = GetIsApplicableForSoftwareInstallationFileById( softwareInstallationFileId, nsName, token, useHttps );
            if ( child != null ) {
                wrapper.BreakAssociation( EnumHelper.GetGuidForEnum( "IsApplicableForSoftwareInstallationFile" ), softwareInstallationFileId, new global::System.Guid[] { child.Id } );
            }
        }


        #endregion IsApplicableForSoftwareInstallationFile

        #endregion Software Installation File

    }
}
