using System;

namespace ElroLia
{
	public partial class ResourceService
	{
		
		/** 
		  * Sets the IsApplicableForCultureId association for the given Culture object.
		  */
		public void SetIsApplicableForCultureById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The existing link is cleared before the new one is formed, so this association holds
			// at most one child afterwards. Reversing the two calls would break the link that was
			// just made.
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing costs its own read and break round trips. When nothing is linked it makes
			// no break call.
			ClearIsApplicableForCultureById(parentId, nsName, token, useHttps);

			// The association type comes from its name string, which must match the name known to
			// EnumHelper exactly.
			resourceServiceProxy.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCulture"), parentId, new global::System.Guid[1] { childId });
		}
		/** 
		  * Accesses the DefaultPackageRuleForCulture relationship for the given Culture element.
		  * Returns the InventoryRule objects related through PackageRuleCulture.DefaultPackageRuleForCulture.
		  */
		public global::ElroLia.InventoryRule[] GetDefaultPackageRuleForCulture(global::ElroLia.Culture culture, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A null culture throws before any service call is made.
			return GetDefaultPackageRuleForCultureById(culture.Id, nsName, token, useHttps);
		}
		/** 
		  * Accesses the DefaultPackageRuleForCulture relationship for the given Culture element.
		  * Returns the InventoryRule objects related through PackageRuleCulture.DefaultPackageRuleForCulture.
		  */
		public global::ElroLia.InventoryRule[] GetDefaultPackageRuleForCultureById(global::System.Guid cultureId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both types are found by their full name string, so renaming or moving Culture or
			// InventoryRule makes this lookup fail.
			return (global::ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cultureId, "DefaultPackageRuleForCulture", Type.GetType("ElroLia.Culture"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		/** 
		  * Clears the Culture.GetDefaultPackageRuleForCulture relationship.
		  */
		public void ClearDefaultPackageRuleForCulture(global::ElroLia.Culture culture, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForCultureById(culture.Id, nsName, token, useHttps);
		}
		/** 
		  * Clears the Culture.GetDefaultPackageRuleForCulture relationship.
		  */
		public void ClearDefaultPackageRuleForCultureById(global::System.Guid cultureId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			global::ElroLia.InventoryRule [] resources = GetDefaultPackageRuleForCultureById(cultureId, nsName, token, useHttps);
			// When nothing is linked, no break call is sent to the server.
			if (resources != null && resources.Length > 0)
				resourceServiceProxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCulture"), cultureId, ServiceHelper.BuildGuidsFromResources(resources));
		}

		/** 
		  * Removes the supplied children from Culture.GetDefaultPackageRuleForCulture relationship.
		  */
		public void RemoveDefaultPackageRuleForCulture(global::ElroLia.InventoryRule[] defaultPackageRule, global::ElroLia.Culture culture, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The resources are reduced to their ids, so only Id is read from each one.
			RemoveDefaultPackageRuleForCultureById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), culture.Id, nsName, token, useHttps);
		}
		/** 
		  * Removes the supplied children from Culture.GetDefaultPackageRuleForCulture relationship.
		  */
		public void RemoveDefaultPackageRuleForCultureById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid cultureId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id list does nothing on the server. A proxy is still obtained first.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				resourceServiceProxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCulture"), cultureId, defaultPackageRuleIds);
		}

		/** 
		  * Sets the DefaultPackageRuleForCultureId association for the given Culture object.
		  */
		public void SetDefaultPackageRuleForCulture(global::ElroLia.Culture culture, global::ElroLia.InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForCultureById(culture.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		
		/** 
		  * Sets the DefaultPackageRuleForCultureId association for the given Culture object.
		  */
		public void SetDefaultPackageRuleForCultureById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);
			// This clears every linked InventoryRule, not just one, so a Set replaces the whole
			// list with the single child. Use the Remove methods to drop only chosen rules.
			ClearDefaultPackageRuleForCultureById(parentId, nsName, token, useHttps);

			// This runs after the clear, so the child given here is the only rule left in the
			// relationship.
			resourceServiceProxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCulture"), parentId, new global::System.Guid[1] { childId });
		}

		/// <summary>
		/// Gets the specified Currency resources by id.
		/// </summary>
		/// <param name="ids">The resource ids.</param>
		public Currency[] GetCurrencyByIds(Guid[] ids, CurrencyDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The type is resolved by name, and fetchDataWith selects which data classes are
			// loaded with each Currency.
			return (Currency[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Currency"), nsName, token, useHttps);
		}

		/// <summary>
		/// Gets all Currency resources visible in the ResourceModel.
		/// </summary>
		public Currency[] GetAllCurrencies(CurrencyDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (Currency[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Currency"), fetchDataWith, nsName, token, useHttps);
		}

	
		/// <summary>
		/// Saves the Currency resource to the database.  If the 
		/// resource is new, a new Guid Id will be created and returned to the caller.
		/// </summary>
		/// <param name="currency">The resource to save.</param>
		/// <returns>Returns the ResourceGUID of the saved resource.</returns>
		/// <remarks>This method does not save association data.</remarks>
		public global::System.Guid SaveCurrency(global::ElroLia.Currency currency, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			#region Initialize data and variables needed by the method.

			// Get handle to webservice using credentials and security info supplied.			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			// 'isNew' flag marks if current resource is new object or not, defaults to existing object.
			bool isNew = false;
			
			#endregion

			#region If Currency is empty (has a null GUID), then it hasn't been saved yet.

			// If Currency is empty (has a null GUID), then it hasn't been saved yet.
			if (currency.Id.Equals(global::System.Guid.Empty))
			{
				// Set isNew flag to TRUE.
				isNew = true;
				
				// Create new resource with Create Resource web method call.
				Currency newCurrency = (global::ElroLia.Currency)ServiceHelper.CreateResource(currency.Name, currency.Description, currency.ParentFolderGUID, Type.GetType("ElroLia.Currency"), nsName, token, useHttps);
				
				// Update current resource with new resource's Guid.
				currency.SetProtectedInfo("_id", newCurrency.Id);

				// A newly created resource takes its owner, creation date and creator from the
				// server's copy, so the ResourceData built below sends these values and not the
				// caller's defaults.
				currency.OwnerNSGUID = newCurrency.OwnerNSGUID;
				// These fields are copied before the ResourceData is built from this object, so
				// the order matters.
				currency.CreateDate = newCurrency.CreateDate;
				currency.CreatedBy = newCurrency.CreatedBy;
			}
			
			#endregion

			#region Create ResourceData object and ArrayList for dataClassData.

			// Create new ResourceData object.
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource( currency );
			
			// Create new ArrayList to store Resource's dataClassData
			global::System.Collections.ArrayList dataClassDataArray = new global::System.Collections.ArrayList();

			// This ArrayList is used to store datarows, when saving contained resources.
			// Create new ArrayList for retrieving data rows of contained resources
			global::System.Collections.ArrayList innerdataClassData = new global::System.Collections.ArrayList();
			
			#endregion

			#region Check Audit for new or changed values, and add to dataClassData if found.
			
			// A null Audit array is skipped completely, so the server's audit rows stay as they
			// are. An empty array is different: it removes them. A new resource sends its data
			// even when no dirty flag is set.
			if ((currency.Audit != null) && ((isNew) || (currency.IsDirty("Audit"))))
			{
				// The following section handles SERIALIZED Contained Resources.
				// Declare an array of Audit objects and assign it the Currency objects Audit array to iterate later.
				global::ElroLia.Audit[] auditObjectList = currency.Audit;

				// Create a new dataClassData object to store dataRows.
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();

				// Assign name of serialized Contained Resource.
				dataClassData.DataClassName = "Audit";

				// Assign DataClass GUID.
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				// Clear the ArrayList.  This operation needs to be repeated throughout the class,
				// so developers should make sure inner data rows are cleared out in EVERY iteraion.
				innerdataClassData.Clear();

				// Go through each object in the array and add its dataRow to an ArrayList of dataRows to
				// pass to the webservice for the DataClassData's dataRows property.
				foreach (global::ElroLia.Audit auditLocalVar in auditObjectList)
				{
					// Null entries are dropped, so the number of rows can be smaller than the
					// array length. For example, three entries with one null send two rows.
					if (auditLocalVar != null)
						innerdataClassData.Add(auditLocalVar.MyDataRow);
				}

				// An empty array means the contained resource has been emptied locally.
				if (auditObjectList.Length == 0)
				{
					// No Audit objects are in the local array so remove the value on the server.
					resourceServiceProxy.RemoveDataClassFromResource(currency.Id, dataClassData.DataClassGUID);
				}
				else
					// Convert the ArrayList of dataRows to an array, then pass it to the dataClassData's dataRows property.
					dataClassData.DataRows = (global::Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])innerdataClassData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				// Add the dataClassData object to the dataClassDataArray.
				dataClassDataArray.Add(dataClassData);
			}
			#endregion

			#region Check CurrencyDetails for new or changed values, and add to dataClassData if found.
			
			// These details hold a single row. The class is sent only when it is non-null and
			// either the resource is new or this attribute is dirty, so unchanged details cost no
			// transfer.
			if ((currency.CurrencyDetails != null) && ((isNew) || (currency.IsDirty("CurrencyDetails"))))
			{
				// The following section handles NON-SERIALIZED Contained Resources.
				// Declare a variable to a CurrencyDetails object and assign it the CurrencyDetails object's value to test.
				global::ElroLia.CurrencyDetails currencyDetailsObject = currency.CurrencyDetails;

				// Create a new dataClassData object to assign its properties, and store dataRows.
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();

				// Assign name of non-serialized Contained Resource.
				dataClassData.DataClassName = "CurrencyDetails";

				// Assign DataClass GUID.
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CurrencyDetails");

				// There aren't multiple possible values in a non-serialized Contained Resource,
				// so go ahead and assign this dataRow, that is always single on a non-serialized
				// Contained Resource, and assign it to the dataRows of the dataClassData.
				dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {currencyDetailsObject.MyDataRow};

				// Add the dataClassData object to the dataClassDataArray.
				dataClassDataArray.Add( dataClassData );
			}

			#endregion

			#region Check CurrencyRate for new or changed values, and add to dataClassData if found.
			
			// The rate holds a single row. The class is sent only when it is non-null and either
			// the resource is new or this attribute is dirty.
			if ((currency.CurrencyRate != null) && ((isNew) || (currency.IsDirty("CurrencyRate"))))
			{
				// The following section handles NON-SERIALIZED Contained Resources.
				// Declare a variable to a CurrencyRate object and assign it the CurrencyRate object's value to test.
				global::ElroLia.CurrencyRate currencyRateObject = currency.CurrencyRate;

				// Create a new dataClassData object to assign its properties, and store dataRows.
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();

				// Assign name of non-serialized Contained Resource.
				dataClassData.DataClassName = "CurrencyRate";

				// Assign DataClass GUID.
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CurrencyRate");

				// There aren't multiple possible values in a non-serialized Contained Resource,
				// so go ahead and assign this dataRow, that is always single on a non-serialized
				// Contained Resource, and assign it to the dataRows of the dataClassData.
				dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {currencyRateObject.MyDataRow};

				// Add the dataClassData object to the dataClassDataArray.
				dataClassDataArray.Add( dataClassData );
			}

			#endregion

			#region Convert dataClassDataArray to array and save to webservice.

			// Convert dataClassDataArray (ArrayList) to an array,
			// then assign it to the dataClassData property of the resourceData object.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])dataClassDataArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
				
			// With the resourceData populated, save it by passing it to the webservice.
			resourceServiceProxy.SaveResource(resourceData);
				
			// The resource has been saved, so clear the dirty flags of this object.
			currency.ClearDirtyAttributes();
			#endregion
			
			// Return the GUID of the Resource.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Marks the Currency resource for deletion from the database.
		/// </summary>
		/// <param name="currency">The resource to delete.</param>
		public void DeleteCurrency(global::ElroLia.Currency currency, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Deletion goes by Id alone, so local changes on the object are not saved first.
			DeleteCurrencyById(currency.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Marks the Currency resource for deletion from the database.
		/// </summary>
		/// <param name="currencyId">The resource to delete.</param>
		public void DeleteCurrencyById(Guid currencyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Get handle to webservice using credentials and security info supplied.			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			// Marks the Currency resource for deletion from the database.
			resourceServiceProxy.DeleteResource(currencyId);
		}
		/// <summary>
		/// Accesses the IsInstalledForCurrency relationship for the given Currency element.
		/// The InventoryRule object returned is the related PackageRuleCurrency.IsInstalledForCurrency.</summary>
		public global::ElroLia.InventoryRule GetIsInstalledForCurrency(global::ElroLia.Currency currency, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Accesses the IsInstalledForCurrency relationship for the given Currency element.
		/// The InventoryRule object returned is the related PackageRuleCurrency.IsInstalledForCurrency.</summary>
		public global::ElroLia.InventoryRule GetIsInstalledForCurrencyById(Guid currencyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::ElroLia.InventoryRule[] resources = (global::ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "IsInstalledForCurrency", Type.GetType("ElroLia.Currency"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

			// Only the first associated resource is returned. If the server holds several, the
			// rest are not shown here, and null means none are linked.
			if(resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		/// <summary>
		/// Clears the Currency.GetIsInstalledForCurrency relationship.
		/// </summary>
		public void ClearIsInstalledForCurrency(global::ElroLia.Currency currency, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the Currency.GetIsInstalledForCurrency relationship.
		/// </summary>
		public void ClearIsInstalledForCurrencyById(Guid currencyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			global::ElroLia.InventoryRule resource = GetIsInstalledForCurrencyById(currencyId, nsName, token, useHttps);
			// Only the single resource returned by the getter is unlinked, which is the first one
			// the server reports.
			if (resource != null)
				resourceServiceProxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCurrency"), currencyId, new Guid[1] { resource.Id});
		}

		/// <summary>
		/// Sets the IsInstalledForCurrencyId association for the given Currency object.
		/// </summary>
		public void SetIsInstalledForCurrency(global::ElroLia.Currency currency, global::ElroLia.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForCurrencyById(currency.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Sets the IsInstalledForCurrencyId association for the given Currency object.
		/// </summary>
		public void SetIsInstalledForCurrencyById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);
			// The old link is broken first, so a second Set replaces the first child and does not
			// add to it. Reversing the two calls would remove the new link.
			ClearIsInstalledForCurrencyById(parentId, nsName, token, useHttps);

			resourceServiceProxy.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCurrency"), parentId, new global::System.Guid[1] { childId });
		}
		/// <summary>
		/// Accesses the IsApplicableForCurrency relationship for the given Currency element.
		/// The InventoryRule object returned is the related PackageRuleCurrency.IsApplicableForCurrency.</summary>
		public global::ElroLia.InventoryRule GetIsApplicableForCurrency(global::ElroLia.Currency currency, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Accesses the IsApplicableForCurrency relationship for the given Currency element.
		/// The InventoryRule object returned is the related PackageRuleCurrency.IsApplicableForCurrency.</summary>
		public global::ElroLia.InventoryRule GetIsApplicableForCurrencyById(Guid currencyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::ElroLia.InventoryRule[] resources = (global::ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "IsApplicableForCurrency", Type.GetType("ElroLia.Currency"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

			// Only the first associated resource is returned. If the server holds several, the
			// rest are not shown here, and null means none are linked.
			if(resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		/// <summary>
		/// Clears the Currency.GetIsApplicableForCurrency relationship.
		/// </summary>
		public void ClearIsApplicableForCurrency(global::ElroLia.Currency currency, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the Currency.GetIsApplicableForCurrency relationship.
		/// </summary>
		public void ClearIsApplicableForCurrencyById(Guid currencyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			global::ElroLia.InventoryRule resource = GetIsApplicableForCurrencyById(currencyId, nsName, token, useHttps);
			// Only the single resource returned by the getter is unlinked, which is the first one
			// the server reports.
			if (resource != null)
				resourceServiceProxy.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCurrency"), currencyId, new Guid[1] { resource.Id});
		}

		/// <summary>
		/// Sets the IsApplicableForCurrencyId association for the given Currency object.
		/// </summary>
		public void SetIsApplicableForCurrency(global::ElroLia.Currency currency, global::ElroLia.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForCurrencyById(currency.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Sets the IsApplicableForCurrencyId association for the given Currency object.
		/// </summary>
		public void SetIsApplicableForCurrencyById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);
			// The old link is broken first, so a second Set replaces the first child and does not
			// add to it. Reversing the two calls would remove the new link.
			ClearIsApplicableForCurrencyById(parentId, nsName, token, useHttps);

			resourceServiceProxy.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCurrency"), parentId, new global::System.Guid[1] { childId });
		}
		/** 
		  * Accesses the DefaultPackageRuleForCurrency relationship for the given Currency element.
		  * Returns the InventoryRule objects related through PackageRuleCurrency.DefaultPackageRuleForCurrency.
		  */
		public global::ElroLia.InventoryRule[] GetDefaultPackageRuleForCurrency(global::ElroLia.Currency currency, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		/** 
		  * Accesses the DefaultPackageRuleForCurrency relationship for the given Currency element.
		  * Returns the InventoryRule objects related through PackageRuleCurrency.DefaultPackageRuleForCurrency.
		  */
		public global::ElroLia.InventoryRule[] GetDefaultPackageRuleForCurrencyById(global::System.Guid currencyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both types are found by their full name string, so renaming or moving Currency or
			// InventoryRule makes this lookup fail.
			return (global::ElroLia.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "DefaultPackageRuleForCurrency", Type.GetType("ElroLia.Currency"), Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		/** 
		  * Clears the Currency.GetDefaultPackageRuleForCurrency relationship.
		  */
		public void ClearDefaultPackageRuleForCurrency(global::ElroLia.Currency currency, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		/** 
		  * Clears the Currency.GetDefaultPackageRuleForCurrency relationship.
		  */
		public void ClearDefaultPackageRuleForCurrencyById(global::System.Guid currencyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			global::ElroLia.InventoryRule [] resources = GetDefaultPackageRuleForCurrencyById(currencyId, nsName, token, useHttps);
			// When nothing is linked, no break call is sent to the server.
			if (resources != null && resources.Length > 0)
				resourceServiceProxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCurrency"), currencyId, ServiceHelper.BuildGuidsFromResources(resources));
		}

		/** 
		  * Removes the supplied children from Currency.GetDefaultPackageRuleForCurrency relationship.
		  */
		public void RemoveDefaultPackageRuleForCurrency(global::ElroLia.InventoryRule[] defaultPackageRule, global::ElroLia.Currency currency, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The resources are reduced to their ids, so only Id is read from each one.
			RemoveDefaultPackageRuleForCurrencyById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), currency.Id, nsName, token, useHttps);
		}
		/** 
		  * Removes the supplied children from Currency.GetDefaultPackageRuleForCurrency relationship.
		  */
		public void RemoveDefaultPackageRuleForCurrencyById(global::System.Guid[] defaultPackageRuleIds, global::System.Guid currencyId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id list does nothing on the server. A proxy is still obtained first.
			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
				resourceServiceProxy.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCurrency"), currencyId, defaultPackageRuleIds);
		}

		/** 
		  * Sets the DefaultPackageRuleForCurrencyId association for the given Currency object.
		  */
		public void SetDefaultPackageRuleForCurrency(global::ElroLia.Currency currency, global::ElroLia.InventoryRule defaultPackageRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForCurrencyById(currency.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}
		
		/** 
		  * Sets the DefaultPackageRuleForCurrencyId association for the given Currency object.
		  */
		public void SetDefaultPackageRuleForCurrencyById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);
			// This clears every linked InventoryRule, not just one, so a Set replaces the whole
			// list with the single child. Use the Remove methods to drop only chosen rules.
			ClearDefaultPackageRuleForCurrencyById(parentId, nsName, token, useHttps);

			// This runs after the clear, so the child given here is the only rule left in the
			// relationship.
			resourceServiceProxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForCurrency"), parentId, new global::System.Guid[1] { childId });
		}

		/// <summary>
		/// Gets the specified Department resources by id.
		/// </summary>
		/// <param name="ids">The resource ids.</param>
		public Department[] GetDepartmentByIds(Guid[] ids, DepartmentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The type is resolved by name, and fetchDataWith selects which data classes are
			// loaded with each Department.
			return (Department[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Department"), nsName, token, useHttps);
		}

		/// <summary>
		/// Gets all Department resources visible in the ResourceModel.
		/// </summary>
		public Department[] GetAllDepartments(DepartmentDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (Department[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Department"), fetchDataWith, nsName, token, useHttps);
		}

	
		/// <summary>
		/// Saves the Department resource to the database.  If the 
		/// resource is new, a new Guid Id will be created and returned to the caller.
		/// </summary>
		/// <param name="department">The resource to save.</param>
		/// <returns>Returns the ResourceGUID of the saved resource.</returns>
		/// <remarks>This method does not save association data.</remarks>
		public global::System.Guid SaveDepartment(global::ElroLia.Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			#region Initialize data and variables needed by the method.

			// Get handle to webservice using credentials and security info supplied.			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			// 'isNew' flag marks if current resource is new object or not, defaults to existing object.
			bool isNew = false;
			
			#endregion

			#region If Department is empty (has a null GUID), then it hasn't been saved yet.

			// If Department is empty (has a null GUID), then it hasn't been saved yet.
			if (department.Id.Equals(global::System.Guid.Empty))
			{
				// Set isNew flag to TRUE.
				isNew = true;
				
				// Create new resource with Create Resource web method call.
				Department newDepartment = (global::ElroLia.Department)ServiceHelper.CreateResource(department.Name, department.Description, department.ParentFolderGUID, Type.GetType("ElroLia.Department"), nsName, token, useHttps);
				
				// Update current resource with new resource's Guid.
				department.SetProtectedInfo("_id", newDepartment.Id);

				// A newly created resource takes its owner, creation date and creator from the
				// server's copy, so the ResourceData built below sends these values and not the
				// caller's defaults.
				department.OwnerNSGUID = newDepartment.OwnerNSGUID;
				// These fields are copied before the ResourceData is built from this object, so
				// the order matters.
				department.CreateDate = newDepartment.CreateDate;
				department.CreatedBy = newDepartment.CreatedBy;
			}
			
			#endregion

			#region Create ResourceData object and ArrayList for dataClassData.

			// Create new ResourceData object.
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource( department );
			
			// Create new ArrayList to store Resource's dataClassData
			global::System.Collections.ArrayList dataClassDataArray = new global::System.Collections.ArrayList();

			// This ArrayList is used to store datarows, when saving contained resources.
			// Create new ArrayList for retrieving data rows of contained resources
			global::System.Collections.ArrayList innerdataClassData = new global::System.Collections.ArrayList();
			
			#endregion

			#region Check Audit for new or changed values, and add to dataClassData if found.
			
			// A null Audit array is skipped completely, so the server's audit rows stay as they
			// are. An empty array is different: it removes them. A new resource sends its data
			// even when no dirty flag is set.
			if ((department.Audit != null) && ((isNew) || (department.IsDirty("Audit"))))
			{
				// The following section handles SERIALIZED Contained Resources.
				// Declare an array of Audit objects and assign it the Department objects Audit array to iterate later.
				global::ElroLia.Audit[] auditObjectList = department.Audit;

				// Create a new dataClassData object to store dataRows.
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();

				// Assign name of serialized Contained Resource.
				dataClassData.DataClassName = "Audit";

				// Assign DataClass GUID.
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");

				// Clear the ArrayList.  This operation needs to be repeated throughout the class,
				// so developers should make sure inner data rows are cleared out in EVERY iteraion.
				innerdataClassData.Clear();

				// Go through each object in the array and add its dataRow to an ArrayList of dataRows to
				// pass to the webservice for the DataClassData's dataRows property.
				foreach (global::ElroLia.Audit auditLocalVar in auditObjectList)
				{
					// Null entries are dropped, so the number of rows can be smaller than the
					// array length. For example, three entries with one null send two rows.
					if (auditLocalVar != null)
						innerdataClassData.Add(auditLocalVar.MyDataRow);
				}

				// An empty array means the contained resource has been emptied locally.
				if (auditObjectList.Length == 0)
				{
					// No Audit objects are in the local array so remove the value on the server.
					resourceServiceProxy.RemoveDataClassFromResource(department.Id, dataClassData.DataClassGUID);
				}
				else
					// Convert the ArrayList of dataRows to an array, then pass it to the dataClassData's dataRows property.
					dataClassData.DataRows = (global::Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])innerdataClassData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				// Add the dataClassData object to the dataClassDataArray.
				dataClassDataArray.Add(dataClassData);
			}
			#endregion

			#region Check CostItems for new or changed values, and add to dataClassData if found.
			
			// A null CostItems array leaves the server's rows untouched, while an empty array
			// removes the data class. A new resource always sends its rows.
			if ((department.CostItems != null) && ((isNew) || (department.IsDirty("CostItems"))))
			{
				// The following section handles SERIALIZED Contained Resources.
				// Declare an array of CostItems objects and assign it the Department objects CostItems array to iterate later.
				global::ElroLia.CostItems[] costItemsObjectList = department.CostItems;

				// Create a new dataClassData object to store dataRows.
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();

				// Assign name of serialized Contained Resource.
				dataClassData.DataClassName = "CostItems";

				// Assign DataClass GUID.
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");

				// Clear the ArrayList.  This operation needs to be repeated throughout the class,
				// so developers should make sure inner data rows are cleared out in EVERY iteraion.
				innerdataClassData.Clear();

				// Go through each object in the array and add its dataRow to an ArrayList of dataRows to
				// pass to the webservice for the DataClassData's dataRows property.
				foreach (global::ElroLia.CostItems costItemsLocalVar in costItemsObjectList)
				{
					// Null entries are dropped, so the number of rows can be smaller than the
					// array length. For example, three entries with one null send two rows.
					if (costItemsLocalVar != null)
						innerdataClassData.Add(costItemsLocalVar.MyDataRow);
				}

				// An empty array means the contained resource has been emptied locally.
				if (costItemsObjectList.Length == 0)
				{
					// No CostItems objects are in the local array so remove the value on the server.
					resourceServiceProxy.RemoveDataClassFromResource(department.Id, dataClassData.DataClassGUID);
				}
				else
					// Convert the ArrayList of dataRows to an array, then pass it to the dataClassData's dataRows property.
					dataClassData.DataRows = (global::Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[])innerdataClassData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData));
				// Add the dataClassData object to the dataClassDataArray.
				dataClassDataArray.Add(dataClassData);
			}
			#endregion

			#region Check DepartmentDetails for new or changed values, and add to dataClassData if found.
			
			// These details hold a single row. The class is sent only when it is non-null and
			// either the resource is new or this attribute is dirty.
			if ((department.DepartmentDetails != null) && ((isNew) || (department.IsDirty("DepartmentDetails"))))
			{
				// The following section handles NON-SERIALIZED Contained Resources.
				// Declare a variable to a DepartmentDetails object and assign it the DepartmentDetails object's value to test.
				global::ElroLia.DepartmentDetails departmentDetailsObject = department.DepartmentDetails;

				// Create a new dataClassData object to assign its properties, and store dataRows.
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();

				// Assign name of non-serialized Contained Resource.
				dataClassData.DataClassName = "DepartmentDetails";

				// Assign DataClass GUID.
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("DepartmentDetails");

				// There aren't multiple possible values in a non-serialized Contained Resource,
				// so go ahead and assign this dataRow, that is always single on a non-serialized
				// Contained Resource, and assign it to the dataRows of the dataClassData.
				dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {departmentDetailsObject.MyDataRow};

				// Add the dataClassData object to the dataClassDataArray.
				dataClassDataArray.Add( dataClassData );
			}

			#endregion

			#region Check Identity for new or changed values, and add to dataClassData if found.
			
			// The identity holds a single row. The class is sent only when it is non-null and
			// either the resource is new or this attribute is dirty.
			if ((department.Identity != null) && ((isNew) || (department.IsDirty("Identity"))))
			{
				// The following section handles NON-SERIALIZED Contained Resources.
				// Declare a variable to a Identity object and assign it the Identity object's value to test.
				global::ElroLia.Identity identityObject = department.Identity;

				// Create a new dataClassData object to assign its properties, and store dataRows.
				Alvovio.Workflow.Core.ResourceModelService.DataClassData dataClassData = new Alvovio.Workflow.Core.ResourceModelService.DataClassData();

				// Assign name of non-serialized Contained Resource.
				dataClassData.DataClassName = "Identity";

				// Assign DataClass GUID.
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");

				// There aren't multiple possible values in a non-serialized Contained Resource,
				// so go ahead and assign this dataRow, that is always single on a non-serialized
				// Contained Resource, and assign it to the dataRows of the dataClassData.
				dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService.DataClassRowData[] {identityObject.MyDataRow};

				// Add the dataClassData object to the dataClassDataArray.
				dataClassDataArray.Add( dataClassData );
			}

			#endregion

			#region Convert dataClassDataArray to array and save to webservice.

			// Convert dataClassDataArray (ArrayList) to an array,
			// then assign it to the dataClassData property of the resourceData object.
			resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService.DataClassData[])dataClassDataArray.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService.DataClassData));
				
			// With the resourceData populated, save it by passing it to the webservice.
			resourceServiceProxy.SaveResource(resourceData);
				
			// The resource has been saved, so clear the dirty flags of this object.
			department.ClearDirtyAttributes();
			#endregion
			
			// Return the GUID of the Resource.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Marks the Department resource for deletion from the database.
		/// </summary>
		/// <param name="department">The resource to delete.</param>
		public void DeleteDepartment(global::ElroLia.Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Deletion goes by Id alone, so local changes on the object are not saved first.
			DeleteDepartmentById(department.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Marks the Department resource for deletion from the database.
		/// </summary>
		/// <param name="departmentId">The resource to delete.</param>
		public void DeleteDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Get handle to webservice using credentials and security info supplied.			
			Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			// Marks the Department resource for deletion from the database.
			resourceServiceProxy.DeleteResource(departmentId);
		}
		/// <summary>
		/// Accesses the LocationForDepartment relationship for the given Department element.
		/// The Location object returned is the related Location.LocationForDepartment.</summary>
		public global::ElroLia.Location GetLocationForDepartment(global::ElroLia.Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForDepartmentById(department.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Accesses the LocationForDepartment relationship for the given Department element.
		/// The Location object returned is the related Location.LocationForDepartment.</summary>
		public global::ElroLia.Location GetLocationForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both types are found by their full name string, so renaming or moving these classes
			// makes this lookup fail.
			global::ElroLia.Location[] resources = (global::ElroLia.Location[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "LocationForDepartment", Type.GetType("ElroLia.Department"), Type.GetType("ElroLia.Location"), nsName, token, useHttps);

			// Only the first associated resource is returned. If the server holds several, the
			// rest are not shown here, and null means none are linked.
			if(resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		/// <summary>
		/// Clears the Department.GetLocationForDepartment relationship.
		/// </summary>
		public void ClearLocationForDepartment(global::ElroLia.Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForDepartmentById(department.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the Department.GetLocationForDepartment relationship.
		/// </summary>
		public void ClearLocationForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			global::ElroLia.Location resource = GetLocationForDepartmentById(departmentId, nsName, token, useHttps);
			// Only the single resource returned by the getter is unlinked, which is the first one
			// the server reports.
			if (resource != null)
				resourceServiceProxy.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForDepartment"), departmentId, new Guid[1] { resource.Id});
		}

		/// <summary>
		/// Sets the LocationForDepartmentId association for the given Department object.
		/// </summary>
		public void SetLocationForDepartment(global::ElroLia.Department department, global::ElroLia.Location location, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetLocationForDepartmentById(department.Id, location.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Sets the LocationForDepartmentId association for the given Department object.
		/// </summary>
		public void SetLocationForDepartmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);
			// The old link is broken first, so a Department keeps one Location at most through
			// this method. Reversing the two calls would remove the new link.
			ClearLocationForDepartmentById(parentId, nsName, token, useHttps);

			resourceServiceProxy.FormAssociation(EnumHelper.GetGuidForEnum("LocationForDepartment"), parentId, new global::System.Guid[1] { childId });
		}
		/// <summary>
		/// Accesses the CostCenterForDepartment relationship for the given Department element.
		/// The CostCenter object returned is the related CostCenter.CostCenterForDepartment.</summary>
		public global::ElroLia.CostCenter GetCostCenterForDepartment(global::ElroLia.Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetCostCenterForDepartmentById(department.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Accesses the CostCenterForDepartment relationship for the given Department element.
		/// The CostCenter object returned is the related CostCenter.CostCenterForDepartment.</summary>
		public global::ElroLia.CostCenter GetCostCenterForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both types are found by their full name string, so renaming or moving these classes
			// makes this lookup fail.
			global::ElroLia.CostCenter[] resources = (global::ElroLia.CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(departmentId, "CostCenterForDepartment", Type.GetType("ElroLia.Department"), Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps);

			// Only the first associated resource is returned. If the server holds several, the
			// rest are not shown here, and null means none are linked.
			if(resources.Length > 0)
				return resources[0];
			else
				return null;
		}

		/// <summary>
		/// Clears the Department.GetCostCenterForDepartment relationship.
		/// </summary>
		public void ClearCostCenterForDepartment(global::ElroLia.Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearCostCenterForDepartmentById(department.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears the Department.GetCostCenterForDepartment relationship.
		/// </summary>
		public void ClearCostCenterForDepartmentById(Guid departmentId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);

			global::ElroLia.CostCenter resource = GetCostCenterForDepartmentById(departmentId, nsName, token, useHttps);
			// Only the single resource returned by the getter is unlinked, which is the first one
			// the server reports.
			if (resource != null)
				resourceServiceProxy.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForDepartment"), departmentId, new Guid[1] { resource.Id});
		}

		/// <summary>
		/// Sets the CostCenterForDepartmentId association for the given Department object.
		/// </summary>
		public void SetCostCenterForDepartment(global::ElroLia.Department department, global::ElroLia.CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetCostCenterForDepartmentById(department.Id, costCenter.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Sets the CostCenterForDepartmentId association for the given Department object.
		/// </summary>
		public void SetCostCenterForDepartmentById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			global::Alvovio.Workflow.Core.ResourceModelService.ResourceModelService resourceServiceProxy = ServiceHelper.GetService(nsName, token, useHttps);
			// The old link is broken first, so a Department keeps one CostCenter at most through
			// this method. Reversing the two calls would remove the new link.
			ClearCostCenterForDepartmentById(parentId, nsName, token, useHttps);

			resourceServiceProxy.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForDepartment"), parentId, new global::System.Guid[1] { childId });
		}
		/// <summary>
		/// Accesses the HierarchyForDepartment relationship for the given Department element.
		/// The Department object returned is the related Department.HierarchyForDepartment.</summary>
		public global::ElroLia.Department GetHierarchyForDepartment(global::ElroLia.Department department, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This reads the Department's own Id, so a null department throws before any request
			// is made.
			return GetHierarchyForDepartmentById(department.Id, nsName, token, useHttps);
		}
	}
}
