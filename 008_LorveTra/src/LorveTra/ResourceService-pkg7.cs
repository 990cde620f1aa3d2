namespace LorveTra
{
using global::System;
using global::System.Collections;
using global::System.ComponentModel;
using global::System.Web.Services;
public partial class ResourceService
{
    #region SetServiceDeskIncidentsForPeripheral
    /// <summary>
    /// Clear ServiceDeskIncidentsForPeripheral on this <see cref="Peripheral"/> and apply a new one
    /// </summary>
    /// <param name="peripheral">The <see cref="Peripheral"/> object to Set this on.</param>
    /// <param name="serviceDeskIncidents">The <see cref="ServiceDeskIncident"/> to set as ServiceDeskIncidentsForPeripheral.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetServiceDeskIncidentsForPeripheral(Peripheral peripheral, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The objects are reduced to their Ids, so the objects themselves are not changed. Neither
        // one may be null.
        SetServiceDeskIncidentsForPeripheralById(peripheral.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Clear ServiceDeskIncidentsForPeripheral on this <see cref="Peripheral"/> and apply a new one.
    /// </summary>
    /// <param name="parentId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="childId">The <see cref="Guid"/> of the child object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetServiceDeskIncidentsForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);
        // Set replaces the association by first breaking every existing link and then forming the
        // new one. These are two separate server calls. If FormAssociation fails, the parent is
        // left with no link at all.
        ClearServiceDeskIncidentsForPeripheralById(parentId, nsName, token, useHttps);

        // Only childId is linked. Any other children that were linked before are gone because of
        // the clear above.
        model.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPeripheral"), parentId, new Guid[] { childId });
    }
    #endregion
    #region GetIsUpgradableForPeripheral
    /// <summary>
    /// Get the IsUpgradableForPeripheral <see cref="InventoryRule"/> object based on it's ID
    /// </summary>
    /// <param name="peripheral">The <see cref="Peripheral"/> object to get IsUpgradableForPeripheral from.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>A <see cref="InventoryRule"/> object.</returns>
    public InventoryRule GetIsUpgradableForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This goes by the Id, so it sees the links stored on the server, not anything on the
        // object.
        return GetIsUpgradableForPeripheralById(peripheral.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Get the IsUpgradableForPeripheral <see cref="InventoryRule"/> object based on it's ID
    /// </summary>
    /// <param name="peripheralId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>A <see cref="InventoryRule"/>.</returns>
    public InventoryRule GetIsUpgradableForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This gets all rules linked under this association. Only the first is returned, and null
        // when none is linked.
        InventoryRule[] associatedResources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "IsUpgradableForPeripheral", typeof(Peripheral), typeof(InventoryRule), nsName, token, useHttps);
        if (associatedResources.Length > 0)
        {
            // If several rules are linked, only the first one in the server's order is returned
            // and the rest are ignored here.
            return associatedResources[0];
        }
        return null;
    }
    #endregion
    #region ClearIsUpgradableForPeripheral
    /// <summary>
    /// Clear an associated IsUpgradableForPeripheral <see cref="InventoryRule"/> object based on it's ID.
    /// </summary>
    /// <param name="peripheral">The <see cref="Peripheral"/> object to Clear on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearIsUpgradableForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // Only the Id of the peripheral is used.
        ClearIsUpgradableForPeripheralById(peripheral.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clear an associated IsUpgradableForPeripheral <see cref="InventoryRule"/> object based on it's ID.
    /// </summary>
    /// <param name="peripheralId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearIsUpgradableForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        // Because the getter returns at most one rule, only that rule is unlinked. Any other links
        // of this kind stay in place.
        InventoryRule existingResource = this.GetIsUpgradableForPeripheralById(peripheralId, nsName, token, useHttps);
        // When nothing is linked this does nothing, so clearing twice does no harm.
        if (existingResource != null)
        {
            model.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPeripheral"), peripheralId, new Guid[] { existingResource.Id });
        }
    }
    #endregion
    #region SetIsUpgradableForPeripheral
    /// <summary>
    /// Clear IsUpgradableForPeripheral on this <see cref="Peripheral"/> and apply a new one
    /// </summary>
    /// <param name="peripheral">The <see cref="Peripheral"/> object to Set this on.</param>
    /// <param name="isUpgradable">The <see cref="InventoryRule"/> to set as IsUpgradableForPeripheral.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetIsUpgradableForPeripheral(Peripheral peripheral, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // Only the Ids are passed on. Both objects have to be non-null and already saved.
        SetIsUpgradableForPeripheralById(peripheral.Id, isUpgradable.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Clear IsUpgradableForPeripheral on this <see cref="Peripheral"/> and apply a new one.
    /// </summary>
    /// <param name="parentId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="childId">The <see cref="Guid"/> of the child object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetIsUpgradableForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);
        // The clear runs before the new link is formed, so the peripheral ends up linked to this
        // one rule only.
        ClearIsUpgradableForPeripheralById(parentId, nsName, token, useHttps);

        // If childId is already the current rule, it is unlinked by the clear and then linked
        // again.
        model.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPeripheral"), parentId, new Guid[] { childId });
    }
    #endregion
    #region GetDefaultPackagePolicyForPeripheral
    /// <summary>
    /// Get the DefaultPackagePolicyForPeripheral <see cref="InventoryRule"/> objects based on it's ID
    /// </summary>
    /// <param name="peripheral">The <see cref="Peripheral"/> object to get DefaultPackagePolicyForPeripheral from.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="InventoryRule"/> objects.</returns>
    public InventoryRule[] GetDefaultPackagePolicyForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The peripheral's links are read from the server by its Id.
        return GetDefaultPackagePolicyForPeripheralById(peripheral.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Get the DefaultPackagePolicyForPeripheral <see cref="InventoryRule"/> objects based on it's ID
    /// </summary>
    /// <param name="peripheralId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="InventoryRule"/> objects.</returns>
    public InventoryRule[] GetDefaultPackagePolicyForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This can return several rules, unlike the upgradable lookup, which returns only the
        // first.
        return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(peripheralId, "DefaultPackagePolicyForPeripheral", typeof(Peripheral), typeof(InventoryRule), nsName, token, useHttps);
    }
    #endregion
    #region ClearDefaultPackagePolicyForPeripheral
    /// <summary>
    /// Clear the associated DefaultPackagePolicyForPeripheral <see cref="InventoryRule"/> objects based on it's ID.
    /// </summary>
    /// <param name="peripheral">The <see cref="Peripheral"/> object to Clear on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearDefaultPackagePolicyForPeripheral(Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This clears by the peripheral's Id.
        ClearDefaultPackagePolicyForPeripheralById(peripheral.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clear the associated DefaultPackagePolicyForPeripheral <see cref="InventoryRule"/> objects based on it's ID.
    /// </summary>
    /// <param name="peripheralId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearDefaultPackagePolicyForPeripheralById(Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        InventoryRule[] existingResources = GetDefaultPackagePolicyForPeripheralById(peripheralId, nsName, token, useHttps);
        // The null or empty check skips the server call when nothing is linked, so clearing an
        // empty association makes no request.
        if (existingResources != null && existingResources.Length > 0)
        {
            // All current links are broken in a single call, using the Ids taken from the
            // resources that were just read.
            model.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPeripheral"), peripheralId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }
    }
    #endregion
    #region RemoveDefaultPackagePolicyForPeripheral
    /// <summary>
    /// Remove associated DefaultPackagePolicyForPeripheral <see cref="InventoryRule"/> objects based on their IDs.
    /// </summary>
    /// <param name="defaultPackagePolicy">The <see cref="InventoryRule"/> objects to Remove.</param>
    /// <param name="peripheral">The <see cref="Peripheral"/> object to Remove on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveDefaultPackagePolicyForPeripheral(InventoryRule[] defaultPackagePolicy, Peripheral peripheral, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The resources are reduced to their Ids before the call. Whether a null array reaches the
        // check below depends on BuildGuidsFromResources.
        RemoveDefaultPackagePolicyForPeripheralById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), peripheral.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Remove associated DefaultPackagePolicyForPeripheral <see cref="InventoryRule"/> objects based on their IDs.
    /// </summary>
    /// <param name="defaultPackagePolicyIds">The <see cref="Guid"/>s of the child objects in the Get Associated Resources method.</param>
    /// <param name="peripheralId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveDefaultPackagePolicyForPeripheralById(Guid[] defaultPackagePolicyIds, Guid peripheralId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        // A null or empty Id list makes this a no-op rather than a server call.
        if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
        {
            // Only the given child Ids are unlinked. Other links of this kind stay in place.
            model.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPeripheral"), peripheralId, defaultPackagePolicyIds);
        }
    }
        #endregion

    #region SetDefaultPackagePolicyForPeripheral
    /// <summary>
    /// Set an associated DefaultPackagePolicyForPeripheral <see cref="InventoryRule"/> object based on it's ID.
    /// Also clears any existing DefaultPackagePolicyForPeripheral as only one is allowed
    /// </summary>
    /// <param name="peripheral">The <see cref="Peripheral"/> object to Set this on.</param>
    /// <param name="defaultPackagePolicy">The <see cref="InventoryRule"/> to set as DefaultPackagePolicyForPeripheral.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetDefaultPackagePolicyForPeripheral(Peripheral peripheral, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The policy must already have an Id. An unsaved rule would pass an empty Guid.
        SetDefaultPackagePolicyForPeripheralById(peripheral.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Set an associated DefaultPackagePolicyForPeripheral <see cref="InventoryRule"/> object based on it's ID.
    /// Also clears any existing DefaultPackagePolicyForPeripheral as only one is allowed
    /// </summary>
    /// <param name="parentId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="childId">The <see cref="Guid"/> of the child object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetDefaultPackagePolicyForPeripheralById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);
        // Every current link of this kind is cleared, even though the getter returns an array.
        // After this call exactly one policy is linked.
        ClearDefaultPackagePolicyForPeripheralById(parentId, nsName, token, useHttps);

        model.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPeripheral"), parentId, new Guid[] { childId });
    }
    #endregion
    #region GetPersonalityResourceById
    /// <summary>
    /// Return <see cref="PersonalityResource"/> objects based on their <see cref="Guid"/>s.
    /// </summary>
    /// <param name="ids">The <see cref="Guid"/>s of the <see cref="PersonalityResource"/> to retrieve.</param>
    /// <param name="fetchDataWith">The Data Classes to be Hydrated when this object is returned</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="PersonalityResource"/> objects.</returns>
    public PersonalityResource[] GetPersonalityResourceByIds(Guid[] ids, PersonalityResourceDataClasses[] fetchDataWith , string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The cast assumes the helper returns an array of this exact type. fetchDataWith chooses
        // which data classes come back filled.
        return (PersonalityResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(PersonalityResource), nsName, token, useHttps);
    }
    #endregion
    #region GetAllPersonalityResources
    /// <summary>
    /// Return all <see cref="PersonalityResource"/> objects.
    /// </summary>
    /// <param name="fetchDataWith">The Data Classes to be Hydrated when this object is returned</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>A array of <see cref="PersonalityResource"/> objects.</returns>
    public PersonalityResource[] GetAllPersonalityResources(PersonalityResourceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This returns every resource of this type in the namespace, so the result can be large.
        return (PersonalityResource[]) ServiceHelper.GetAllResourcesOfType(typeof(PersonalityResource), fetchDataWith, nsName, token, useHttps);
    }

    /// <summary>
    /// Save a <see cref="PersonalityResource"/> to the database.
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> to save.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>A <see cref="Guid"/> that is the ID of the <see cref="PersonalityResource"/> that was saved.</returns>
    public Guid SavePersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        // When this is true, every data class that is not null is sent, whether or not it is
        // dirty. A new record has no stored class data yet, so sending only dirty classes would
        // leave it partly empty.
        bool isNew = false;

        // An empty Guid is what marks a record that has never been saved. In that case the server
        // record is created first so that it has a real Id before any class data is sent, because
        // SaveResource works on a resource that already exists.
        if (personalityResource.Id.Equals(Guid.Empty))
        {
            isNew = true;
            // Only the name and description are sent at creation. All other data is sent by the
            // SaveResource call below.
            PersonalityResource tempResource = (PersonalityResource) ServiceHelper.CreateResource(personalityResource.Name, personalityResource.Description, typeof(PersonalityResource), nsName, token, useHttps);

            // The new Id is written through SetProtectedInfo rather than a plain assignment. After
            // this point the object counts as saved, so a later call to this method takes the
            // update path.
            personalityResource.SetProtectedInfo("_id", tempResource.Id);
            // The owner, creation date and creator come from the record the server created, so the
            // saved data matches what the server already holds for it.
            personalityResource.OwnerNSGUID = tempResource.OwnerNSGUID;
            personalityResource.CreateDate = tempResource.CreateDate;
            personalityResource.CreatedBy = tempResource.CreatedBy;
        }

        // This call runs after a new Id has been assigned, so the resource data carries the real
        // Id and not an empty Guid.
        Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(personalityResource);

        ArrayList dataClassDatas = new ArrayList();
        ArrayList dataClassRowDatas = new ArrayList();

        // Set up the DataClassDatas for the resource here

        if (personalityResource.DataProvider != null)
        {
            // Only classes that are new or dirty go into ClassData. A class that is left out is
            // not touched on the server. A class that is null is also left out, so setting a
            // property to null does not remove its stored data.
            if (isNew || personalityResource.IsDirty("DataProvider"))
            {
                DataProvider[] dataClasses = personalityResource.DataProvider;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();

                dataClassData.DataClassName = "DataProvider";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");

                // dataClassRowDatas is created once for the whole method, so it is emptied here to
                // stop rows from a previous class being sent again.
                dataClassRowDatas.Clear();

                foreach (DataProvider dataClass in dataClasses)
                {
                    // Null entries are skipped, so an array of only nulls sends an empty row set.
                    // It does not take the removal path, because that path checks the array length
                    // and not the number of rows collected.
                    if (dataClass != null)
                    {
                        dataClassRowDatas.Add(dataClass.MyDataRow);
                    }
                }

                // An empty array means the caller removed every DataProvider row. The rows are
                // dropped right away with a separate server call. The entry below is still added,
                // but without DataRows, so the save that follows does not send the old rows again.
                if(dataClasses.Length == 0)
                {
                    // clear the rows for the data class since all were deleted from the data class property
                    model.RemoveDataClassFromResource(personalityResource.Id, dataClassData.DataClassGUID);
                }
                else
                {
                    dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]) dataClassRowDatas.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                }

                dataClassDatas.Add(dataClassData);
            }
        }
        if (personalityResource.PersonalityResourceComponent != null)
        {
            if (isNew || personalityResource.IsDirty("PersonalityResourceComponent"))
            {
                PersonalityResourceComponent dataClass = personalityResource.PersonalityResourceComponent;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();

                dataClassData.DataClassName = "PersonalityResourceComponent";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PersonalityResourceComponent");

                // This data class always holds exactly one row, which is the object's own
                // MyDataRow.
                dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {dataClass.MyDataRow};
                dataClassDatas.Add(dataClassData);
            }
        }
        if (personalityResource.SoftwareImage != null)
        {
            if (isNew || personalityResource.IsDirty("SoftwareImage"))
            {
                SoftwareImage dataClass = personalityResource.SoftwareImage;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();

                dataClassData.DataClassName = "SoftwareImage";
                dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareImage");

                // As with the component class above, this class always holds one row.
                dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {dataClass.MyDataRow};
                dataClassDatas.Add(dataClassData);
            }
        }

        // If nothing is dirty on an existing record, this array is empty, and the call below saves
        // only the base resource fields built from the object.
        resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[]) dataClassDatas.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

        try
        {
            // If this call throws, a new record has already been created by CreateResource above,
            // so the server keeps a resource with this name and description but without the data
            // classes gathered here. The wrapped exception keeps that new Id in its message, and
            // the dirty flags stay set, so calling again updates that record instead of creating a
            // second one.
            model.SaveResource(resourceData);
        }
        catch (Exception e)
        {
            throw new Exception(string.Format("Error saving resource: {0} - {1}", "PersonalityResource", personalityResource.Id), e);
        }

        // The dirty flags are cleared only after SaveResource succeeds, so a failed save can be
        // retried with the same changes still marked.
        personalityResource.ClearDirtyAttributes();

        // For a new record this is the Id that CreateResource just assigned. For an existing
        // record it is the Id the caller passed in.
        return resourceData.ResourceGUID;
    }
    #endregion
    #region DeletePersonalityResource
    /// <summary>
    /// Delete a <see cref="PersonalityResource"/> based on it's ID.
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> to remove.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void DeletePersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // Only the Id is used, so an object that was never saved passes an empty Guid here.
        DeletePersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Delete a <see cref="PersonalityResource"/> based on it's ID.
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> to base the remove off of</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void DeletePersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        // This deletes the resource by Id with no earlier lookup. The object passed to the wrapper
        // above is not changed and still holds the deleted Id.
        model.DeleteResource(personalityResourceId);
    }
    #endregion
    #region GetApplicableLocaleForPersonalityResource
    /// <summary>
    /// Get the ApplicableLocaleForPersonalityResource <see cref="Culture"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to get ApplicableLocaleForPersonalityResource from.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="Culture"/> objects.</returns>
    public Culture[] GetApplicableLocaleForPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The locales are read from the server, not from the object.
        return GetApplicableLocaleForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Get the ApplicableLocaleForPersonalityResource <see cref="Culture"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="Culture"/> objects.</returns>
    public Culture[] GetApplicableLocaleForPersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The association is named by a string. That string has to match the name used when
        // forming and breaking the link, or the lookup finds nothing.
        return (Culture[]) ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, "ApplicableLocaleForPersonalityResource", typeof(PersonalityResource), typeof(Culture), nsName, token, useHttps);
    }
    #endregion
    #region ClearApplicableLocaleForPersonalityResource
    /// <summary>
    /// Clear the associated ApplicableLocaleForPersonalityResource <see cref="Culture"/> objects based on it's ID.
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Clear on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearApplicableLocaleForPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This clears by the Id of the resource.
        ClearApplicableLocaleForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clear the associated ApplicableLocaleForPersonalityResource <see cref="Culture"/> objects based on it's ID.
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearApplicableLocaleForPersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        Culture[] existingResources = GetApplicableLocaleForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
        // The server is called only when at least one locale is linked.
        if(existingResources != null && existingResources.Length >0)
        {
            // Every linked locale is unlinked in one batch.
            model.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }
    }
    #endregion
    #region RemoveApplicableLocaleForPersonalityResource
    /// <summary>
    /// Remove associated ApplicableLocaleForPersonalityResource <see cref="Culture"/> objects based on their IDs.
    /// </summary>
    /// <param name="applicableLocale">The <see cref="Culture"/> objects to Remove.</param>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Remove on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveApplicableLocaleForPersonalityResource(Culture[] applicableLocale, PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // Culture objects are reduced to their Ids before the call.
        RemoveApplicableLocaleForPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(applicableLocale), personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Remove associated ApplicableLocaleForPersonalityResource <see cref="Culture"/> objects based on their IDs.
    /// </summary>
    /// <param name="applicableLocaleIds">The <see cref="Guid"/>s of the child objects in the Get Associated Resources method.</param>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveApplicableLocaleForPersonalityResourceById(Guid[] applicableLocaleIds, Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        // A null or empty list of locale Ids leaves the associations unchanged.
        if (applicableLocaleIds != null && applicableLocaleIds.Length > 0)
        {
            model.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPersonalityResource"), personalityResourceId, applicableLocaleIds);
        }
    }
    #endregion
    #region SetApplicableLocaleForPersonalityResource
    /// <summary>
    /// Set an associated ApplicableLocaleForPersonalityResource <see cref="Culture"/> object based on it's ID.
    /// Also clears any existing ApplicableLocaleForPersonalityResource as only one is allowed
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Set this on.</param>
    /// <param name="applicableLocale">The <see cref="Culture"/> to set as ApplicableLocaleForPersonalityResource.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetApplicableLocaleForPersonalityResource(PersonalityResource personalityResource, Culture applicableLocale, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // Both Ids have to refer to records that already exist on the server.
        SetApplicableLocaleForPersonalityResourceById(personalityResource.Id, applicableLocale.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Set an associated ApplicableLocaleForPersonalityResource <see cref="Culture"/> object based on it's ID.
    /// Also clears any existing ApplicableLocaleForPersonalityResource as only one is allowed
    /// </summary>
    /// <param name="parentId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="childId">The <see cref="Guid"/> of the child object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetApplicableLocaleForPersonalityResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);
        // The clear removes every locale currently linked, so the resource ends up with only
        // childId.
        ClearApplicableLocaleForPersonalityResourceById(parentId, nsName, token, useHttps);

        model.FormAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPersonalityResource"), parentId, new Guid[] { childId });
    }
    #endregion
    #region GetDependsonSoftwareComponentForPersonalityResource
    /// <summary>
    /// Get the DependsonSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to get DependsonSoftwareComponentForPersonalityResource from.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="SoftwareComponent"/> objects.</returns>
    public SoftwareComponent[] GetDependsonSoftwareComponentForPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // Dependencies are looked up by the Id of the resource.
        return GetDependsonSoftwareComponentForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Get the DependsonSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="SoftwareComponent"/> objects.</returns>
    public SoftwareComponent[] GetDependsonSoftwareComponentForPersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The same association name is used by the Clear, Remove and Set methods below, so all
        // four have to change together.
        return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, "DependsonSoftwareComponentForPersonalityResource", typeof(PersonalityResource), typeof(SoftwareComponent), nsName, token, useHttps);
    }
    #endregion
    #region ClearDependsonSoftwareComponentForPersonalityResource
    /// <summary>
    /// Clear the associated DependsonSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID.
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Clear on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearDependsonSoftwareComponentForPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This goes by the Id only.
        ClearDependsonSoftwareComponentForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clear the associated DependsonSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID.
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearDependsonSoftwareComponentForPersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        SoftwareComponent[] existingResources = GetDependsonSoftwareComponentForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
        // If no component is linked, no call is made.
        if(existingResources != null && existingResources.Length >0)
        {
            // All linked dependency components are unlinked in one call.
            model.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }
    }
    #endregion
    #region RemoveDependsonSoftwareComponentForPersonalityResource
    /// <summary>
    /// Remove associated DependsonSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on their IDs.
    /// </summary>
    /// <param name="dependsonSoftwareComponent">The <see cref="SoftwareComponent"/> objects to Remove.</param>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Remove on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveDependsonSoftwareComponentForPersonalityResource(SoftwareComponent[] dependsonSoftwareComponent, PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The components are passed on as Ids.
        RemoveDependsonSoftwareComponentForPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(dependsonSoftwareComponent), personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Remove associated DependsonSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on their IDs.
    /// </summary>
    /// <param name="dependsonSoftwareComponentIds">The <see cref="Guid"/>s of the child objects in the Get Associated Resources method.</param>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveDependsonSoftwareComponentForPersonalityResourceById(Guid[] dependsonSoftwareComponentIds, Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        // A null or empty list does nothing. Otherwise only the given components are unlinked.
        if (dependsonSoftwareComponentIds != null && dependsonSoftwareComponentIds.Length > 0)
        {
            model.BreakAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForPersonalityResource"), personalityResourceId, dependsonSoftwareComponentIds);
        }
    }
    #endregion
    #region SetDependsonSoftwareComponentForPersonalityResource
    /// <summary>
    /// Set an associated DependsonSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> object based on it's ID.
    /// Also clears any existing DependsonSoftwareComponentForPersonalityResource as only one is allowed
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Set this on.</param>
    /// <param name="dependsonSoftwareComponent">The <see cref="SoftwareComponent"/> to set as DependsonSoftwareComponentForPersonalityResource.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetDependsonSoftwareComponentForPersonalityResource(PersonalityResource personalityResource, SoftwareComponent dependsonSoftwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The component's Id is linked as the only dependency.
        SetDependsonSoftwareComponentForPersonalityResourceById(personalityResource.Id, dependsonSoftwareComponent.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Set an associated DependsonSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> object based on it's ID.
    /// Also clears any existing DependsonSoftwareComponentForPersonalityResource as only one is allowed
    /// </summary>
    /// <param name="parentId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="childId">The <see cref="Guid"/> of the child object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetDependsonSoftwareComponentForPersonalityResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);
        // Every dependency currently linked is dropped before the new one is added. To add one
        // without dropping the others, read the current list and form the association for the
        // extra child yourself.
        ClearDependsonSoftwareComponentForPersonalityResourceById(parentId, nsName, token, useHttps);

        model.FormAssociation(EnumHelper.GetGuidForEnum("DependsonSoftwareComponentForPersonalityResource"), parentId, new Guid[] { childId });
    }
    #endregion
    #region GetFileContainedInPersonalityResource
    /// <summary>
    /// Get the FileContainedInPersonalityResource <see cref="File"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to get FileContainedInPersonalityResource from.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="File"/> objects.</returns>
    public File[] GetFileContainedInPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // Files are looked up by the Id of the resource.
        return GetFileContainedInPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Get the FileContainedInPersonalityResource <see cref="File"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="File"/> objects.</returns>
    public File[] GetFileContainedInPersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The cast expects the helper to return an array of File for this association.
        return (File[]) ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, "FileContainedInPersonalityResource", typeof(PersonalityResource), typeof(File), nsName, token, useHttps);
    }
    #endregion
    #region ClearFileContainedInPersonalityResource
    /// <summary>
    /// Clear the associated FileContainedInPersonalityResource <see cref="File"/> objects based on it's ID.
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Clear on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearFileContainedInPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This clears by the Id of the resource.
        ClearFileContainedInPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clear the associated FileContainedInPersonalityResource <see cref="File"/> objects based on it's ID.
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearFileContainedInPersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        File[] existingResources = GetFileContainedInPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
        // The unlink call is skipped when no file is linked.
        if(existingResources != null && existingResources.Length >0)
        {
            // All files currently linked are unlinked together.
            model.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }
    }
    #endregion
    #region RemoveFileContainedInPersonalityResource
    /// <summary>
    /// Remove associated FileContainedInPersonalityResource <see cref="File"/> objects based on their IDs.
    /// </summary>
    /// <param name="file">The <see cref="File"/> objects to Remove.</param>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Remove on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveFileContainedInPersonalityResource(File[] file, PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The file objects are reduced to their Ids.
        RemoveFileContainedInPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(file), personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Remove associated FileContainedInPersonalityResource <see cref="File"/> objects based on their IDs.
    /// </summary>
    /// <param name="fileIds">The <see cref="Guid"/>s of the child objects in the Get Associated Resources method.</param>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveFileContainedInPersonalityResourceById(Guid[] fileIds, Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        // A null or empty list of file Ids returns without calling the server.
        if (fileIds != null && fileIds.Length > 0)
        {
            model.BreakAssociation(EnumHelper.GetGuidForEnum("FileContainedInPersonalityResource"), personalityResourceId, fileIds);
        }
    }
    #endregion
    #region SetFileContainedInPersonalityResource
    /// <summary>
    /// Set an associated FileContainedInPersonalityResource <see cref="File"/> object based on it's ID.
    /// Also clears any existing FileContainedInPersonalityResource as only one is allowed
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Set this on.</param>
    /// <param name="file">The <see cref="File"/> to set as FileContainedInPersonalityResource.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetFileContainedInPersonalityResource(PersonalityResource personalityResource, File file, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The file has to be saved already so that its Id is a real one.
        SetFileContainedInPersonalityResourceById(personalityResource.Id, file.Id, nsName, token, useHttps);
    }

    /// <summary>
    /// Set an associated FileContainedInPersonalityResource <see cref="File"/> object based on it's ID.
    /// Also clears any existing FileContainedInPersonalityResource as only one is allowed
    /// </summary>
    /// <param name="parentId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="childId">The <see cref="Guid"/> of the child object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetFileContainedInPersonalityResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);
        // All files currently linked are unlinked first, so the resource ends up holding only this
        // file.
        ClearFileContainedInPersonalityResourceById(parentId, nsName, token, useHttps);

        model.FormAssociation(EnumHelper.GetGuidForEnum("FileContainedInPersonalityResource"), parentId, new Guid[] { childId });
    }
    #endregion
    #region GetSupercededSoftwareComponentForPersonalityResource
    /// <summary>
    /// Get the SupercededSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to get SupercededSoftwareComponentForPersonalityResource from.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="SoftwareComponent"/> objects.</returns>
    public SoftwareComponent[] GetSupercededSoftwareComponentForPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This looks up by the Id of the resource.
        return GetSupercededSoftwareComponentForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Get the SupercededSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="SoftwareComponent"/> objects.</returns>
    public SoftwareComponent[] GetSupercededSoftwareComponentForPersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The name is spelled "Superceded" here. Keep that spelling, since it has to match the
        // association name used below.
        return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, "SupercededSoftwareComponentForPersonalityResource", typeof(PersonalityResource), typeof(SoftwareComponent), nsName, token, useHttps);
    }
    #endregion
    #region ClearSupercededSoftwareComponentForPersonalityResource
    /// <summary>
    /// Clear the associated SupercededSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID.
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Clear on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearSupercededSoftwareComponentForPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This clears by the Id of the resource.
        ClearSupercededSoftwareComponentForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Clear the associated SupercededSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID.
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearSupercededSoftwareComponentForPersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        SoftwareComponent[] existingResources = GetSupercededSoftwareComponentForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
        // The server is called only when at least one superseded component exists.
        if(existingResources != null && existingResources.Length >0)
        {
            // All superseded components are unlinked in a single call.
            model.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(existingResources));
        }
    }
    #endregion
    #region RemoveSupercededSoftwareComponentForPersonalityResource
    /// <summary>
    /// Remove associated SupercededSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on their IDs.
    /// </summary>
    /// <param name="supercededSoftwareComponent">The <see cref="SoftwareComponent"/> objects to Remove.</param>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Remove on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveSupercededSoftwareComponentForPersonalityResource(SoftwareComponent[] supercededSoftwareComponent, PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // The components are passed on as Ids.
        RemoveSupercededSoftwareComponentForPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(supercededSoftwareComponent), personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Remove associated SupercededSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on their IDs.
    /// </summary>
    /// <param name="supercededSoftwareComponentIds">The <see cref="Guid"/>s of the child objects in the Get Associated Resources method.</param>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void RemoveSupercededSoftwareComponentForPersonalityResourceById(Guid[] supercededSoftwareComponentIds, Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);

        // A null or empty list leaves the superseded links unchanged.
        if (supercededSoftwareComponentIds != null && supercededSoftwareComponentIds.Length > 0)
        {
            model.BreakAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForPersonalityResource"), personalityResourceId, supercededSoftwareComponentIds);
        }
    }
    #endregion
    #region SetSupercededSoftwareComponentForPersonalityResource
    /// <summary>
    /// Set an associated SupercededSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> object based on it's ID.
    /// Also clears any existing SupercededSoftwareComponentForPersonalityResource as only one is allowed
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Set this on.</param>
    /// <param name="supercededSoftwareComponent">The <see cref="SoftwareComponent"/> to set as SupercededSoftwareComponentForPersonalityResource.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetSupercededSoftwareComponentForPersonalityResource(PersonalityResource personalityResource, SoftwareComponent supercededSoftwareComponent, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This passes the Ids straight through to the Id-based Set.
        SetSupercededSoftwareComponentForPersonalityResourceById(personalityResource.Id, supercededSoftwareComponent.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Set an associated SupercededSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> object based on it's ID.
    /// Also clears any existing SupercededSoftwareComponentForPersonalityResource as only one is allowed
    /// </summary>
    /// <param name="parentId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="childId">The <see cref="Guid"/> of the child object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void SetSupercededSoftwareComponentForPersonalityResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService model = ServiceHelper.GetService(nsName, token, useHttps);
        // Every superseded component currently linked is cleared, then childId is linked on its
        // own.
        ClearSupercededSoftwareComponentForPersonalityResourceById(parentId, nsName, token, useHttps);

        model.FormAssociation(EnumHelper.GetGuidForEnum("SupercededSoftwareComponentForPersonalityResource"), parentId, new Guid[] { childId });
    }
    #endregion
    #region GetConflictingSoftwareComponentForPersonalityResource
    /// <summary>
    /// Get the ConflictingSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to get ConflictingSoftwareComponentForPersonalityResource from.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="SoftwareComponent"/> objects.</returns>
    public SoftwareComponent[] GetConflictingSoftwareComponentForPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This looks up by the Id of the resource.
        return GetConflictingSoftwareComponentForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    /// <summary>
    /// Get the ConflictingSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID
    /// </summary>
    /// <param name="personalityResourceId">The <see cref="Guid"/> of the parent object in the Get Associated Resources method.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    /// <returns>An array of <see cref="SoftwareComponent"/> objects.</returns>
    public SoftwareComponent[] GetConflictingSoftwareComponentForPersonalityResourceById(Guid personalityResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This uses the same parent and child types as the other component associations. Only the
        // association name is different.
        return (SoftwareComponent[]) ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, "ConflictingSoftwareComponentForPersonalityResource", typeof(PersonalityResource), typeof(SoftwareComponent), nsName, token, useHttps);
    }
    #endregion
    #region ClearConflictingSoftwareComponentForPersonalityResource
    /// <summary>
    /// Clear the associated ConflictingSoftwareComponentForPersonalityResource <see cref="SoftwareComponent"/> objects based on it's ID.
    /// </summary>
    /// <param name="personalityResource">The <see cref="PersonalityResource"/> object to Clear on.</param>
    /// <param name="nsName">The Namespace that this resource is stored on.</param>
    /// <param name="token">The security token to access this <see cref="IResource"/></param>
    /// <param name="useHttps">Specifies http vs https.</param>
    public void ClearConflictingSoftwareComponentForPersonalityResource(PersonalityResource personalityResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
    {
        // This reads the Id from the object, so the resource must not be null.
        ClearConflictingSoftwareComponentForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
    }
    #endregion
}
}
