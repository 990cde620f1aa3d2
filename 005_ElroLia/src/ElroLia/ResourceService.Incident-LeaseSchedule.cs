/*
 * Wraps a remote resource model service for several resource types (inventory rules, rule
 * providers, invoices, language pack installations, lease schedules) and the associations between
 * them. Fetches go through ServiceHelper by id or by type, while saves, deletes and association
 * changes first obtain a service proxy from the namespace name, token and HTTPS flag. Every save
 * method shown follows one sequence: create a server resource if the object has no id and copy its
 * identity back, convert the object to ResourceData, attach any data-class payloads, save, then
 * clear dirty flags. Association setters clear existing links before forming the new one, so the
 * parent keeps one child per setter call.
 */
using System;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Components.Default.Security;

namespace ElroLia {
	public partial class ResourceService {
		/// <summary>
		/// The clear step runs before FormAssociation, so after this call the incident's
		/// DefaultPackageRuleForIncident link holds childId alone instead of childId added to
		/// earlier rules.
		/// </summary>
		public void SetDefaultPackageRuleForIncidentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackageRuleForIncidentById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForIncident"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// fetchDataWith selects which data classes are loaded with each rule; the helper's result
		/// is cast to InventoryRule[], which throws InvalidCastException if it returns another
		/// array type.
		/// </summary>
		public InventoryRule[] GetInventoryRuleByIds(Guid[] ids, InventoryRuleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.InventoryRule), nsName, token, useHttps);
		}

		public InventoryRule[] GetAllInventoryRules(InventoryRuleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.InventoryRule), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the server GUID of the saved rule, so a caller that passed a new object learns
		/// its assigned id from the return value as well as from inventoryRule.Id.
		/// </summary>
		public Guid SaveInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// A Guid.Empty id marks an object never stored. A blank resource is created first so
			// the later SaveResource has a server GUID to target; the new id is written with
			// SetProtectedInfo, and owner and creation fields are copied so they are not sent back
			// empty.
			if (inventoryRule.Id.Equals(Guid.Empty)) {
				InventoryRule dupInventoryRule = (InventoryRule)ServiceHelper.CreateResource(inventoryRule.Name, inventoryRule.Description, inventoryRule.ParentFolderGUID, typeof(ElroLia.InventoryRule), nsName, token, useHttps);
				inventoryRule.SetProtectedInfo("_id", dupInventoryRule.Id);
				inventoryRule.OwnerNSGUID = dupInventoryRule.OwnerNSGUID;
				inventoryRule.CreateDate = dupInventoryRule.CreateDate;
				inventoryRule.CreatedBy = dupInventoryRule.CreatedBy;
			}

			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(inventoryRule);
			// Inventory rules carry no data classes here, so ClassData is set to an empty array
			// rather than left null.
			ArrayList dataClassDataList = new ArrayList();
			resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));

			service.SaveResource(resourceData);
			// Dirty flags are cleared only after SaveResource returns; if the save throws, the
			// flags stay set and a retry resends the same changes.
			inventoryRule.ClearDirtyAttributes();

			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Reads inventoryRule.Id, so a null argument throws NullReferenceException before any
		/// service call.
		/// </summary>
		public void DeleteInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps) {
			DeleteInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
		}

		public void DeleteInventoryRuleById(Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(inventoryRuleId);
		}

		public InventoryRuleProvider[] GetInventoryRuleProviderByIds(Guid[] ids, InventoryRuleProviderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (InventoryRuleProvider[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.InventoryRuleProvider), nsName, token, useHttps);
		}

		public InventoryRuleProvider[] GetAllInventoryRuleProviders(InventoryRuleProviderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (InventoryRuleProvider[])ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.InventoryRuleProvider), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Same create-then-save sequence as SaveInventoryRule, again with an empty ClassData
		/// array.
		/// </summary>
		public Guid SaveInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (inventoryRuleProvider.Id.Equals(Guid.Empty)) {
				InventoryRuleProvider dupInventoryRuleProvider = (InventoryRuleProvider)ServiceHelper.CreateResource(inventoryRuleProvider.Name, inventoryRuleProvider.Description, inventoryRuleProvider.ParentFolderGUID, typeof(ElroLia.InventoryRuleProvider), nsName, token, useHttps);
				inventoryRuleProvider.SetProtectedInfo("_id", dupInventoryRuleProvider.Id);
				inventoryRuleProvider.OwnerNSGUID = dupInventoryRuleProvider.OwnerNSGUID;
				inventoryRuleProvider.CreateDate = dupInventoryRuleProvider.CreateDate;
				inventoryRuleProvider.CreatedBy = dupInventoryRuleProvider.CreatedBy;
			}

			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(inventoryRuleProvider);
			ArrayList dataClassDataList = new ArrayList();
			resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));

			service.SaveResource(resourceData);
			inventoryRuleProvider.ClearDirtyAttributes();

			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Delegates to the id overload; the provider object itself is not altered, so its Id still
		/// holds the deleted GUID afterwards.
		/// </summary>
		public void DeleteInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps) {
			DeleteInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps);
		}

		public void DeleteInventoryRuleProviderById(Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(inventoryRuleProviderId);
		}

		/// <summary>
		/// Like the other id fetches, each requested id is resolved through ServiceHelper with the
		/// Invoice type and the chosen data classes.
		/// </summary>
		public Invoice[] GetInvoiceByIds(Guid[] ids, InvoiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (Invoice[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.Invoice), nsName, token, useHttps);
		}

		public Invoice[] GetAllInvoices(InvoiceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (Invoice[])ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.Invoice), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike the other save methods, invoices send data classes, and only those that are new
		/// or changed.
		/// </summary>
		public Guid SaveInvoice(Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// firstLoad forces every non-null data class to be sent for a newly created invoice,
			// whatever its dirty flags say, because the fresh server resource holds none of them
			// yet.
			bool firstLoad = false;
			if (invoice.Id.Equals(Guid.Empty)) {
				firstLoad = true;
				Invoice dupInvoice = (Invoice)ServiceHelper.CreateResource(invoice.Name, invoice.Description, invoice.ParentFolderGUID, typeof(ElroLia.Invoice), nsName, token, useHttps);
				invoice.SetProtectedInfo("_id", dupInvoice.Id);
				invoice.OwnerNSGUID = dupInvoice.OwnerNSGUID;
				invoice.CreateDate = dupInvoice.CreateDate;
				invoice.CreatedBy = dupInvoice.CreatedBy;
			}

			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(invoice);
			ArrayList dataClassDataList = new ArrayList();
			// One row list is reused by all array-valued blocks below, which is why each block
			// clears it before filling it.
			ArrayList dataClassRowList = new ArrayList();

			// A null AssociatedDocuments property is skipped entirely: nothing is sent and nothing
			// is removed for that class.
			if (invoice.AssociatedDocuments != null && (firstLoad || invoice.IsDirty("AssociatedDocuments"))) {
				ElroLia.AssociatedDocuments[] arrayRef = invoice.AssociatedDocuments;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "AssociatedDocuments";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
				dataClassRowList.Clear();
				ElroLia.AssociatedDocuments[] dataArray = arrayRef;
				// Null elements are dropped: an array [a, null, b] yields two rows.
				for (int i = 0; i < dataArray.Length; i++) {
					ElroLia.AssociatedDocuments data = dataArray[i];
					if (data != null)
						dataClassRowList.Add(data.MyDataRow);
				}
				// An empty array removes the data class on the server at once, before SaveResource
				// runs, and the DataClassData is still added with DataRows unset. The test reads
				// the array's length, not the row count, so an array holding only nulls, such as
				// [null], has length 1 and sends an empty row array instead of a removal.
				if (invoice.AssociatedDocuments.Length == 0) {
					service.RemoveDataClassFromResource(invoice.Id, dataClassData.DataClassGUID);
				} else {
					dataClassData.DataRows = (DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
				}
				dataClassDataList.Add(dataClassData);
			}
			// Same send, skip-null and remove-on-empty handling as AssociatedDocuments, applied to
			// the Audit rows.
			if (invoice.Audit != null && (firstLoad || invoice.IsDirty("Audit"))) {
				Audit[] arrayRef = invoice.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Audit");
				dataClassRowList.Clear();
				Audit[] dataArray = arrayRef;
				for (int i = 0; i < dataArray.Length; i++) {
					Audit data = dataArray[i];
					if (data != null)
						dataClassRowList.Add(data.MyDataRow);
				}
				if (invoice.Audit.Length == 0) {
					service.RemoveDataClassFromResource(invoice.Id, dataClassData.DataClassGUID);
				} else {
					dataClassData.DataRows = (DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
				}
				dataClassDataList.Add(dataClassData);
			}
			// Comment holds a single row, so it is sent as a one-element DataRows array; there is
			// no removal path, and setting it to null only means nothing is sent for it.
			if (invoice.Comment != null && (firstLoad || invoice.IsDirty("Comment"))) {
				Comment instructionAttributes = invoice.Comment;
				DataClassData instructionAttributesData = new DataClassData();
				instructionAttributesData.DataClassName = "Comment";
				instructionAttributesData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
				instructionAttributesData.DataRows = new DataClassRowData[] { instructionAttributes.MyDataRow };
				dataClassDataList.Add(instructionAttributesData);
			}
			// Same single-row handling as Comment.
			if (invoice.InvoiceInformation != null && (firstLoad || invoice.IsDirty("InvoiceInformation"))) {
				InvoiceInformation instructionAttributes = invoice.InvoiceInformation;
				DataClassData instructionAttributesData = new DataClassData();
				instructionAttributesData.DataClassName = "InvoiceInformation";
				instructionAttributesData.DataClassGUID = EnumHelper.GetGuidForEnum("InvoiceInformation");
				instructionAttributesData.DataRows = new DataClassRowData[] { instructionAttributes.MyDataRow };
				dataClassDataList.Add(instructionAttributesData);
			}
			// Same array handling as AssociatedDocuments, for LineItems.
			if (invoice.LineItems != null && (firstLoad || invoice.IsDirty("LineItems"))) {
				LineItems[] arrayRef = invoice.LineItems;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "LineItems";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("LineItems");
				dataClassRowList.Clear();
				LineItems[] dataArray = arrayRef;
				for (int i = 0; i < dataArray.Length; i++) {
					LineItems data = dataArray[i];
					if (data != null)
						dataClassRowList.Add(data.MyDataRow);
				}
				if (invoice.LineItems.Length == 0) {
					service.RemoveDataClassFromResource(invoice.Id, dataClassData.DataClassGUID);
				} else {
					dataClassData.DataRows = (DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
				}
				dataClassDataList.Add(dataClassData);
			}
			// Same array handling as AssociatedDocuments, for ParentLines.
			if (invoice.ParentLines != null && (firstLoad || invoice.IsDirty("ParentLines"))) {
				ParentLines[] arrayRef = invoice.ParentLines;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "ParentLines";
				dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("ParentLines");
				dataClassRowList.Clear();
				ParentLines[] dataArray = arrayRef;
				for (int i = 0; i < dataArray.Length; i++) {
					ParentLines data = dataArray[i];
					if (data != null)
						dataClassRowList.Add(data.MyDataRow);
				}
				if (invoice.ParentLines.Length == 0) {
					service.RemoveDataClassFromResource(invoice.Id, dataClassData.DataClassGUID);
				} else {
					dataClassData.DataRows = (DataClassRowData[])dataClassRowList.ToArray(typeof(DataClassRowData));
				}
				dataClassDataList.Add(dataClassData);
			}
			// ClassData keeps the order of the blocks above and holds only the classes that passed
			// their null and dirty checks; an unchanged existing invoice sends an empty array.
			resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));

			service.SaveResource(resourceData);
			// Cleared after the save returns; a failure in RemoveDataClassFromResource or
			// SaveResource leaves the flags set.
			invoice.ClearDirtyAttributes();

			return resourceData.ResourceGUID;
		}

		public void DeleteInvoice(Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps) {
			DeleteInvoiceById(invoice.Id, nsName, token, useHttps);
		}

		public void DeleteInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(invoiceId);
		}

		/// <summary>
		/// Reads invoice.Id, so the invoice must be non-null.
		/// </summary>
		public InventoryRule GetIsInstalledForInvoice(Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsInstalledForInvoiceById(invoice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Treats IsInstalledForInvoice as single-valued: returns the first associated rule, or
		/// null when none exist. If several are linked, only the first is returned and the rest are
		/// ignored.
		/// </summary>
		public InventoryRule GetIsInstalledForInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] isInstalledArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "IsInstalledForInvoice", typeof(ElroLia.Invoice), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
			if (isInstalledArray.Length > 0) {
				return isInstalledArray[0];
			} else {
				return null;
			}
		}

		public void ClearIsInstalledForInvoice(Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsInstalledForInvoiceById(invoice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the association that the getter returns, so at most one link is removed per
		/// call; with no link, no service call is made.
		/// </summary>
		public void ClearIsInstalledForInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule existingAssociation = GetIsInstalledForInvoiceById(invoiceId, nsName, token, useHttps);
			if (existingAssociation != null) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInvoice"), invoiceId, new Guid[] { existingAssociation.Id });
			}
		}

		public void SetIsInstalledForInvoice(Invoice invoice, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsInstalledForInvoiceById(invoice.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing first keeps the link single-valued: an invoice linked to rule A and set to rule
		/// B ends linked to B only.
		/// </summary>
		public void SetIsInstalledForInvoiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForInvoiceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInvoice"), parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForInvoice(Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetIsApplicableForInvoiceById(invoice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same first-or-null lookup as GetIsInstalledForInvoiceById, on the IsApplicableForInvoice
		/// association.
		/// </summary>
		public InventoryRule GetIsApplicableForInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps) {
			InventoryRule[] isApplicableArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "IsApplicableForInvoice", typeof(ElroLia.Invoice), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
			if (isApplicableArray.Length > 0) {
				return isApplicableArray[0];
			} else {
				return null;
			}
		}

		public void ClearIsApplicableForInvoice(Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearIsApplicableForInvoiceById(invoice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes at most the one rule returned by the getter; no call is made when none is
		/// linked.
		/// </summary>
		public void ClearIsApplicableForInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule existingAssociation = GetIsApplicableForInvoiceById(invoiceId, nsName, token, useHttps);
			if (existingAssociation != null) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInvoice"), invoiceId, new Guid[] { existingAssociation.Id });
			}
		}

		public void SetIsApplicableForInvoice(Invoice invoice, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps) {
			SetIsApplicableForInvoiceById(invoice.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear-then-form, as in SetIsInstalledForInvoiceById, keeps one applicable rule per
		/// invoice.
		/// </summary>
		public void SetIsApplicableForInvoiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForInvoiceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInvoice"), parentId, new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackageRuleForInvoice(Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps) {
			return GetDefaultPackageRuleForInvoiceById(invoice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Multi-valued association: returns every linked rule, not just the first.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(invoiceId, "DefaultPackageRuleForInvoice", typeof(ElroLia.Invoice), typeof(ElroLia.InventoryRule), nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForInvoice(Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackageRuleForInvoiceById(invoice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all linked rules in one call, using their GUIDs; a null or empty result means no
		/// call is made.
		/// </summary>
		public void ClearDefaultPackageRuleForInvoiceById(Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackageRuleArray = GetDefaultPackageRuleForInvoiceById(invoiceId, nsName, token, useHttps);
			if (!(defaultPackageRuleArray == null || defaultPackageRuleArray.Length <= 0)) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForInvoice"), invoiceId, ServiceHelper.BuildGuidsFromResources(defaultPackageRuleArray));
			}
		}

		/// <summary>
		/// Removes only the given rules and keeps any others linked; BuildGuidsFromResources turns
		/// the rule array into their GUIDs.
		/// </summary>
		public void RemoveDefaultPackageRuleForInvoice(InventoryRule[] defaultPackageRule, Invoice invoice, string nsName, ProxySecurityToken token, bool useHttps) {
			RemoveDefaultPackageRuleForInvoiceById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), invoice.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty id array makes no service call, so removing nothing is a no-op.
		/// </summary>
		public void RemoveDefaultPackageRuleForInvoiceById(Guid[] defaultPackageRuleIds, Guid invoiceId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (!(defaultPackageRuleIds == null || defaultPackageRuleIds.Length <= 0)) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForInvoice"), invoiceId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForInvoice(Invoice invoice, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps) {
			SetDefaultPackageRuleForInvoiceById(invoice.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although the association can hold many rules, this setter clears them all first, so an
		/// invoice linked to rules A and B and set to C ends with C alone.
		/// </summary>
		public void SetDefaultPackageRuleForInvoiceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackageRuleForInvoiceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForInvoice"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Passes null for the data-class selector; language pack installations have no selectable
		/// data classes in these methods.
		/// </summary>
		public LanguagePackInstallation[] GetLanguagePackInstallationByIds(Guid[] ids, string nsName, ProxySecurityToken token, bool useHttps) {
			return (LanguagePackInstallation[])ServiceHelper.GetResourcesById(ids, null, typeof(ElroLia.LanguagePackInstallation), nsName, token, useHttps);
		}

		public LanguagePackInstallation[] GetAllLanguagePackInstallations(string nsName, ProxySecurityToken token, bool useHttps) {
			return (LanguagePackInstallation[])ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.LanguagePackInstallation), null, nsName, token, useHttps);
		}

		/// <summary>
		/// Same create-then-save sequence as SaveInventoryRule; the data-class list stays empty, so
		/// ClassData is an empty array.
		/// </summary>
		public Guid SaveLanguagePackInstallation(LanguagePackInstallation languagePackInstallation, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			if (languagePackInstallation.Id.Equals(Guid.Empty)) {
				LanguagePackInstallation dupLanguagePackInstallation = (LanguagePackInstallation)ServiceHelper.CreateResource(languagePackInstallation.Name, languagePackInstallation.Description, languagePackInstallation.ParentFolderGUID, typeof(ElroLia.LanguagePackInstallation), nsName, token, useHttps);
				languagePackInstallation.SetProtectedInfo("_id", dupLanguagePackInstallation.Id);
				languagePackInstallation.OwnerNSGUID = dupLanguagePackInstallation.OwnerNSGUID;
				languagePackInstallation.CreateDate = dupLanguagePackInstallation.CreateDate;
				languagePackInstallation.CreatedBy = dupLanguagePackInstallation.CreatedBy;
			}

			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(languagePackInstallation);
			ArrayList dataClassDataList = new ArrayList();

			resourceData.ClassData = (DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));

			service.SaveResource(resourceData);
			languagePackInstallation.ClearDirtyAttributes();

			return resourceData.ResourceGUID;
		}

		public void DeleteLanguagePackInstallation(LanguagePackInstallation languagePackInstallation, string nsName, ProxySecurityToken token, bool useHttps) {
			DeleteLanguagePackInstallationById(languagePackInstallation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by GUID with no lookup first, so the caller's LanguagePackInstallation object,
		/// if any, is left unchanged.
		/// </summary>
		public void DeleteLanguagePackInstallationById(Guid languagePackInstallationId, string nsName, ProxySecurityToken token, bool useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(languagePackInstallationId);
		}

		/// <summary>
		/// fetchDataWith chooses the LeaseSchedule data classes to load; the result is cast to
		/// LeaseSchedule[].
		/// </summary>
		public LeaseSchedule[] GetLeaseScheduleByIds(Guid[] ids, LeaseScheduleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (LeaseSchedule[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(ElroLia.LeaseSchedule), nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches every LeaseSchedule resource in the namespace, loading only the data classes
		/// listed in fetchDataWith.
		/// </summary>
		public LeaseSchedule[] GetAllLeaseSchedules(LeaseScheduleDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps) {
			return (LeaseSchedule[])ServiceHelper.GetAllResourcesOfType(typeof(ElroLia.LeaseSchedule), fetchDataWith, nsName, token, useHttps);
		}
	}
}
