/*
 * Saves software product resources, manages their links to other resources through a resource
 * model service, and reads software purchase resources. Every public method takes a namespace
 * name, a proxy security token and an HTTPS flag, and passes them on to ServiceHelper, either to
 * get the service or to a lookup call. Each method that takes an object reads its Id and delegates
 * to a matching ById method. Each association has Get, Clear and Set methods, plus Remove for the
 * many-valued ones, keyed by the association's name string. Set calls Clear before
 * FormAssociation, so a Set replaces the current children rather than adding to them.
 */
using System;

namespace ElroLia
{

    /// <summary>
    ///resource service should manage all the resource table data  
    /// </summary>
    public partial class ResourceService
    {
        /// <summary>
        /// Creates the resource first if the product has never been saved. It then builds one
        /// ResourceData from the product, attaches the Audit data class when that class needs
        /// writing, and sends everything in a single SaveResource call. It returns the resource
        /// GUID carried by that ResourceData.
        /// </summary>
        public global::System.Guid SaveSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            // Remembers whether a resource was just created, so the Audit data class is written
            // for a new product even when its dirty flag is not set.
            bool wasNew = false;

            // An empty GUID means the product has no server-side resource yet, so one must be
            // created before its data can be saved against an id.
            if (softwareProduct.Id.Equals(global::System.Guid.Empty))
            {
                wasNew = true;
                // The product type is passed as a Type resolved from its name string. The result
                // is cast back to SoftwareProduct so that the server-assigned fields can be read
                // from it.
                SoftwareProduct toSave = (SoftwareProduct)ServiceHelper.CreateResource(softwareProduct.Name,
                                softwareProduct.Description, softwareProduct.ParentFolderGUID,
                                 Type.GetType("ElroLia.SoftwareProduct"), nsName, token, useHttps);

                // The new id is written through SetProtectedInfo, and this has to happen before
                // CreateResourceDataFromResource runs. Otherwise resData and the later
                // RemoveDataClassFromResource call would still use the empty GUID.
                softwareProduct.SetProtectedInfo("_id", toSave.Id);
                // Copies the server-filled ownership and creation fields onto the caller's object,
                // so the caller's object matches what the server created.
                softwareProduct.OwnerNSGUID = toSave.OwnerNSGUID;
                softwareProduct.CreateDate = toSave.CreateDate;
                softwareProduct.CreatedBy = toSave.CreatedBy;
            }

            // Built after the create step so that it reflects the product's current id and fields.
            // Its ClassData is filled in further down.
            Alvovio.Workflow.Core.ResourceModelService.ResourceData resData
                            = ServiceHelper.CreateResourceDataFromResource(softwareProduct);

            // toSaveDataClass gathers every data class to send with SaveResource. allElements is a
            // scratch list for the rows of one data class.
            global::System.Collections.ArrayList toSaveDataClass = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList allElements = new global::System.Collections.ArrayList();

            // A null Audit array skips the data class entirely, and nothing about Audit is sent. A
            // non-null array is sent only for a new product or when the Audit attribute is marked
            // dirty.
            if (softwareProduct.Audit != null && (wasNew || softwareProduct.IsDirty("Audit")))
            {
                Audit[] elements = softwareProduct.Audit;

                // Describes the Audit data class by name and by the GUID that EnumHelper maps that
                // name to. The same GUID is used for the removal call below.
                Alvovio.Workflow.Core.ResourceModelService.DataClassData tempData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();
                tempData.DataClassName = "Audit";
                tempData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
                // Clearing the scratch list keeps rows from any earlier use of it out of this data
                // class.
                allElements.Clear();
                // Null entries are skipped, so the array [a, null, b] produces two rows, taken
                // from the MyDataRow of a and b.
                foreach (Audit element in elements)
                {
                    if (element != null)
                        allElements.Add(element.MyDataRow);
                }

                // The test uses the length of the original array, not the filtered row count. An
                // empty array removes the data class from the stored resource. An array holding
                // only nulls takes the else branch and sends an empty row array.
                if (elements.Length == 0)
                {
                    // This call runs directly against the service, before SaveResource, and uses
                    // the product id. For a new product that id is the one just assigned.
                    Service.RemoveDataClassFromResource(softwareProduct.Id, tempData.DataClassGUID);
                }
                else
                {
                    // ArrayList.ToArray with an element type produces a typed DataClassRowData
                    // array, which DataRows requires. A cast of object[] would fail.
                    tempData.DataRows = (Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])allElements.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
                }

                // The data class is added even in the removal case, where its DataRows was never
                // assigned.
                toSaveDataClass.Add(tempData);
            }

            // If Audit was skipped, this is an empty DataClassData array, and SaveResource then
            // receives only the resource-level fields.
            resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])toSaveDataClass.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
            Service.SaveResource(resData);
            // Dirty flags are cleared only after SaveResource returns. If the save throws, this
            // line is not reached and the flags stay set for a retry.
            softwareProduct.ClearDirtyAttributes();

            return resData.ResourceGUID;
        }
        /// <summary>
        /// Delegates by the product's Id. A product that was never saved still has the empty GUID,
        /// and that GUID is passed to DeleteResource unchanged.
        /// </summary>
        public void DeleteSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            DeleteSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        public void DeleteSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Gets a service for the given namespace, token and transport, then deletes the
            // resource by id with a single call.
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            Service.DeleteResource(softwareProductId);
        }

        #region SoftwareComponentForSoftwareProduct
        public SoftwareComponent[] GetSoftwareComponentForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareComponentForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Many-valued association, so every linked component is returned as the cast array, with
        /// no picking of a first element.
        /// </summary>
        public SoftwareComponent[] GetSoftwareComponentForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (SoftwareComponent[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "SoftwareComponentForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.SoftwareComponent"), nsName, token, useHttps);
        }
        public void ClearSoftwareComponentForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareComponentForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Reads the current children through the getter, then breaks all of those links in one
        /// BreakAssociation call, using the GUIDs built from the returned resources. Nothing is
        /// sent when the getter returns null or an empty array.
        /// </summary>
        public void ClearSoftwareComponentForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            SoftwareComponent[] nextSoftwareComponent = GetSoftwareComponentForSoftwareProductById(softwareProductId, nsName, token, useHttps);
            if (!(nextSoftwareComponent == null || nextSoftwareComponent.Length <= 0))
            {
                Service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("SoftwareComponentForSoftwareProduct"), softwareProductId,
                    ServiceHelper.BuildGuidsFromResources(nextSoftwareComponent));
            }
        }
        /// <summary>
        /// Builds the GUID list from the given components and delegates. Only those links are
        /// broken; other components linked to the product stay.
        /// </summary>
        public void RemoveSoftwareComponentForSoftwareProduct(SoftwareComponent[] softwareComponent, SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveSoftwareComponentForSoftwareProductById(ServiceHelper.BuildGuidsFromResources(softwareComponent), softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the listed links. A null or empty id array makes no service call, although
        /// the service is still obtained first.
        /// </summary>
        public void RemoveSoftwareComponentForSoftwareProductById(global::System.Guid[] softwareComponentIds, global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            if (!(softwareComponentIds == null || softwareComponentIds.Length <= 0))
            {
                Service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("SoftwareComponentForSoftwareProduct"), softwareProductId, softwareComponentIds);
            }
        }
        public void SetSoftwareComponentForSoftwareProduct(SoftwareProduct softwareProduct, SoftwareComponent softwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetSoftwareComponentForSoftwareProductById(softwareProduct.Id, softwareComponent.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the association rather than adding to it. For example, if the product links to
        /// components A and B, calling Set with C breaks A and B through Clear and then forms the
        /// link to C, leaving only C.
        /// </summary>
        public void SetSoftwareComponentForSoftwareProductById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear obtains its own service through GetService and reads the current children
            // before anything is formed. That order is what makes Set a replacement.
            ClearSoftwareComponentForSoftwareProductById(parentId, nsName, token, useHttps);

            Service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareComponentForSoftwareProduct"), parentId, new global::System.Guid[1] { childId });
        }
        #endregion SoftwareComponentForSoftwareProduct

        #region VendorForSoftwareProduct
        public Company GetVendorForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetVendorForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Single-valued view of the association: it returns element 0 of the fetched array when
        /// that array has entries, and null when it is empty. If several vendors were linked, only
        /// the first one is returned.
        /// </summary>
        public Company GetVendorForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Company[] returnValues = (Company[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "VendorForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.Company"), nsName, token, useHttps);

            if (returnValues.Length > 0)
            {
                return returnValues[0];
            }
            else
            {
                return null;
            }
        }
        public void ClearVendorForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearVendorForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the single vendor that the getter returns. When no vendor is linked, the
        /// getter returns null and nothing is sent.
        /// </summary>
        public void ClearVendorForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            Company nextCompany = GetVendorForSoftwareProductById(softwareProductId, nsName, token, useHttps);
            if (nextCompany != null)
            {
                Service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("VendorForSoftwareProduct"), softwareProductId,
                    new global::System.Guid[1] { nextCompany.Id });
            }
        }
        /// <summary>
        /// Reads both ids from the objects and delegates, so the product and the vendor each need
        /// their real saved Id.
        /// </summary>
        public void SetVendorForSoftwareProduct(SoftwareProduct softwareProduct, Company vendor, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetVendorForSoftwareProductById(softwareProduct.Id, vendor.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the existing vendor first and then links childId, so the product ends with this
        /// vendor as the one returned by the getter.
        /// </summary>
        public void SetVendorForSoftwareProductById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearVendorForSoftwareProductById(parentId, nsName, token, useHttps);

            Service.FormAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareProduct"), parentId, new global::System.Guid[1] { childId });
        }
        #endregion VendorForSoftwareProduct

        #region SoftwareTypeForSoftwareProduct
        public SoftwareType GetSoftwareTypeForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetSoftwareTypeForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Same first-or-null pattern as the vendor getter, applied to the
        /// SoftwareTypeForSoftwareProduct association with SoftwareType as the child type.
        /// </summary>
        public SoftwareType GetSoftwareTypeForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SoftwareType[] returnValues = (SoftwareType[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "SoftwareTypeForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.SoftwareType"), nsName, token, useHttps);

            if (returnValues.Length > 0)
            {
                return returnValues[0];
            }
            else
            {
                return null;
            }
        }
        public void ClearSoftwareTypeForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearSoftwareTypeForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Looks up the current type and breaks just that one link, by its Id. A product with no
        /// type makes no BreakAssociation call.
        /// </summary>
        public void ClearSoftwareTypeForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            SoftwareType nextSoftwareType = GetSoftwareTypeForSoftwareProductById(softwareProductId, nsName, token, useHttps);
            if (nextSoftwareType != null)
            {
                Service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("SoftwareTypeForSoftwareProduct"), softwareProductId,
                    new global::System.Guid[1] { nextSoftwareType.Id });
            }
        }
        public void SetSoftwareTypeForSoftwareProduct(SoftwareProduct softwareProduct, SoftwareType softwareType, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetSoftwareTypeForSoftwareProductById(softwareProduct.Id, softwareType.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear runs before FormAssociation, so the previous type link is gone before the new one
        /// is made.
        /// </summary>
        public void SetSoftwareTypeForSoftwareProductById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearSoftwareTypeForSoftwareProductById(parentId, nsName, token, useHttps);

            Service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareTypeForSoftwareProduct"), parentId, new global::System.Guid[1] { childId });
        }
        #endregion SoftwareTypeForSoftwareProduct

        #region IsInstalledForSoftwareProduct
        public InventoryRule GetIsInstalledForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// IsInstalled and IsApplicable both link InventoryRule resources but use different
        /// association names. A rule linked under one name is not returned by the other getter.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] returnValues = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "IsInstalledForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

            if (returnValues.Length > 0)
            {
                return returnValues[0];
            }
            else
            {
                return null;
            }
        }
        public void ClearIsInstalledForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Finds the current IsInstalled rule and breaks that single link. A product with no such
        /// rule makes no service call.
        /// </summary>
        public void ClearIsInstalledForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule nextInventoryRule = GetIsInstalledForSoftwareProductById(softwareProductId, nsName, token, useHttps);
            if (nextInventoryRule != null)
            {
                Service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsInstalledForSoftwareProduct"), softwareProductId,
                    new global::System.Guid[1] { nextInventoryRule.Id });
            }
        }
        public void SetIsInstalledForSoftwareProduct(SoftwareProduct softwareProduct, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForSoftwareProductById(softwareProduct.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the product's IsInstalled rule: the old link is broken through Clear, then one
        /// link to childId is formed.
        /// </summary>
        public void SetIsInstalledForSoftwareProductById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearIsInstalledForSoftwareProductById(parentId, nsName, token, useHttps);

            Service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwareProduct"), parentId, new global::System.Guid[1] { childId });
        }
        #endregion IsInstalledForSoftwareProduct

        #region IsApplicableForSoftwareProduct
        public InventoryRule GetIsApplicableForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// First-or-null lookup of the rule under the IsApplicableForSoftwareProduct association
        /// name.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] returnValues = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "IsApplicableForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

            if (returnValues.Length > 0)
            {
                return returnValues[0];
            }
            else
            {
                return null;
            }
        }
        public void ClearIsApplicableForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the IsApplicable link. A rule that is also linked under IsInstalled keeps
        /// that other link.
        /// </summary>
        public void ClearIsApplicableForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule nextInventoryRule = GetIsApplicableForSoftwareProductById(softwareProductId, nsName, token, useHttps);
            if (nextInventoryRule != null)
            {
                Service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForSoftwareProduct"), softwareProductId,
                    new global::System.Guid[1] { nextInventoryRule.Id });
            }
        }
        public void SetIsApplicableForSoftwareProduct(SoftwareProduct softwareProduct, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForSoftwareProductById(softwareProduct.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears, then forms a link under the IsApplicable name, so a product ends with one
        /// applicable rule after this call.
        /// </summary>
        public void SetIsApplicableForSoftwareProductById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearIsApplicableForSoftwareProductById(parentId, nsName, token, useHttps);

            Service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwareProduct"), parentId, new global::System.Guid[1] { childId });
        }
        #endregion IsApplicableForSoftwareProduct

        #region DefaultPackageRuleForSoftwareProduct
        public InventoryRule[] GetDefaultPackageRuleForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackageRuleForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Many-valued: every InventoryRule linked under DefaultPackageRuleForSoftwareProduct is
        /// returned, unlike the single-valued rule getters above, which use the same child type.
        /// </summary>
        public InventoryRule[] GetDefaultPackageRuleForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(softwareProductId, "DefaultPackageRuleForSoftwareProduct", Type.GetType("ElroLia.SoftwareProduct"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
        }
        public void ClearDefaultPackageRuleForSoftwareProduct(SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackageRuleForSoftwareProductById(softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks every current default package rule link in one call. When the getter finds none,
        /// the call is skipped.
        /// </summary>
        public void ClearDefaultPackageRuleForSoftwareProductById(global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule[] nextInventoryRule = GetDefaultPackageRuleForSoftwareProductById(softwareProductId, nsName, token, useHttps);
            if (!(nextInventoryRule == null || nextInventoryRule.Length <= 0))
            {
                Service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareProduct"), softwareProductId,
                    ServiceHelper.BuildGuidsFromResources(nextInventoryRule));
            }
        }
        public void RemoveDefaultPackageRuleForSoftwareProduct(InventoryRule[] defaultPackageRule, SoftwareProduct softwareProduct, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackageRuleForSoftwareProductById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), softwareProduct.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the given rule ids and leaves other default package rules linked. A null or
        /// empty array sends nothing.
        /// </summary>
        public void RemoveDefaultPackageRuleForSoftwareProductById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid softwareProductId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);
            if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0))
            {
                Service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareProduct"), softwareProductId, defaultPackageRuleIds);
            }
        }
        public void SetDefaultPackageRuleForSoftwareProduct(SoftwareProduct softwareProduct, InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackageRuleForSoftwareProductById(softwareProduct.Id, defaultPackageRule.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Although the association holds many rules, Set first clears all of them and then links
        /// just childId. Use FormAssociation through a different path if rules must be added rather
        /// than replaced.
        /// </summary>
        public void SetDefaultPackageRuleForSoftwareProductById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService.ResourceModelService Service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearDefaultPackageRuleForSoftwareProductById(parentId, nsName, token, useHttps);

            Service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForSoftwareProduct"), parentId, new global::System.Guid[1] { childId });
        }
        #endregion DefaultPackageRuleForSoftwareProduct

        #region SoftwarePurchase

        /// <summary>
        /// Loads purchases by their ids. fetchDataWith selects which data classes ServiceHelper
        /// fetches along with each resource, and the result is cast to a SoftwarePurchase array.
        /// </summary>
        public SoftwarePurchase[] GetSoftwarePurchaseByIds(global::System.Guid[] ids, SoftwarePurchaseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (SoftwarePurchase[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.SoftwarePurchase"), nsName, token, useHttps);
        }
        /// <summary>
        /// Fetches every SoftwarePurchase resource. fetchDataWith chooses the data classes to load,
        /// as in the by-id lookup.
        /// </summary>
        public SoftwarePurchase[] GetAllSoftwarePurchases(SoftwarePurchaseDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (SoftwarePurchase[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.SoftwarePurchase"), fetchDataWith, nsName, token, useHttps);
        }
        #endregion SoftwarePurchase
    }
}
