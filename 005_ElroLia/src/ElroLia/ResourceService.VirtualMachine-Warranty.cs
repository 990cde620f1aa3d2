/*
 * Wraps a remote resource model service so callers can manage virtual machine associations and
 * save, load and delete warranty resources. Most operations come in pairs: an overload that takes
 * an object and passes on its Id, and a ById overload that gets a service proxy from nsName, token
 * and useHttps and makes the remote call. Each relationship is identified by a Guid that
 * EnumHelper.GetGuidForEnum looks up from the relationship's name. Each Set method first clears
 * that relationship's current links and then forms the new one, so the clear must run before the
 * form. SaveWarranty creates the resource when its Id is empty, sends only new or changed data
 * classes, and then clears the warranty's dirty flags.
 */
using System;
using System.Collections;
using System.Web.Services;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework;
using System.Security;
using System.Security.Cryptography.X509Certificates;

// ***WARNING*** This is generated code, do not modify
namespace ElroLia
{
    public partial class ResourceService
    {		
		/// <summary>
		/// Passes on only the Id, so virtualMachine must be non-null or reading its Id throws
		/// NullReferenceException; the other object overloads in this class behave the same way.
		/// </summary>
		public void ClearStatusForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearStatusForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current status link and breaks only that one link; when the lookup returns
		/// null, no remote call is made.
		/// </summary>
		public void ClearStatusForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The proxy is created even when nothing turns out to need breaking.
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			FixedAssetStatusResourceType statusForVirtualMachine =
				 GetStatusForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (statusForVirtualMachine != null)
			{
				// BreakAssociation takes the relationship Guid, the parent Id and an array of
				// child Ids; a single-valued relationship always sends a one-element array.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForVirtualMachine"),
					virtualMachineId, new Guid[] { statusForVirtualMachine.Id});
			}
		}

		public void SetStatusForVirtualMachine(VirtualMachine virtualMachine, FixedAssetStatusResourceType status, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetStatusForVirtualMachineById(virtualMachine.Id, status.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears and then forms the link, so a machine with status A that is set to B loses its
		/// link to A and gains a link to B; if the order were reversed, the following clear could
		/// find and break the new link.
		/// </summary>
		public void SetStatusForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear fetches its own proxy, so each Set call asks ServiceHelper.GetService for a
			// proxy at least twice.
			ClearStatusForVirtualMachineById(parentId, nsName, token, useHttps);

			// If FormAssociation throws after the clear has succeeded, the machine is left with no
			// status link at all.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("StatusForVirtualMachine"),
				parentId, new Guid[] { childId });
		}

		public ComputerType GetTypeForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetTypeForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the first associated ComputerType is returned; any further children of this
		/// relationship are ignored, and an empty result gives null.
		/// </summary>
		public ComputerType GetTypeForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a namespace-qualified name and no assembly name looks only in the
			// calling assembly and mscorlib, so these types must be found from this class's
			// assembly.
			ComputerType[] resources = (ComputerType[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId,
				"TypeForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"),
				Type.GetType("ElroLia.ComputerType"), nsName, token, useHttps);

			if (resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearTypeForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearTypeForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Works the same way as the status clear, but reads and breaks the TypeForVirtualMachine
		/// relationship.
		/// </summary>
		public void ClearTypeForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ComputerType typeForVirtualMachine =
				 GetTypeForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (typeForVirtualMachine != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("TypeForVirtualMachine"),
					virtualMachineId, new Guid[] { typeForVirtualMachine.Id});
			}
		}

		public void SetTypeForVirtualMachine(VirtualMachine virtualMachine, ComputerType type, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetTypeForVirtualMachineById(virtualMachine.Id, type.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces whatever type is linked now with childId, using the same clear-then-form order
		/// as the other Set methods.
		/// </summary>
		public void SetTypeForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearTypeForVirtualMachineById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("TypeForVirtualMachine"),
				parentId, new Guid[] { childId });
		}

		public PrintQueue[] GetPrintQueuesForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetPrintQueuesForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Print queues form a many-valued relationship, so the whole associated array is returned
		/// with no narrowing to a single item.
		/// </summary>
		public PrintQueue[] GetPrintQueuesForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (PrintQueue[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId,
				"PrintQueuesForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"),
				Type.GetType("ElroLia.PrintQueue"), nsName, token, useHttps);
		}

		public void ClearPrintQueuesForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearPrintQueuesForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every print queue linked to the machine in one call, using the Ids built from the
		/// fetched array.
		/// </summary>
		public void ClearPrintQueuesForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			PrintQueue[] printQueuesForVirtualMachine =
				 GetPrintQueuesForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			// The null and length guard skips the remote call when no queues are linked.
			if (printQueuesForVirtualMachine != null && printQueuesForVirtualMachine.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForVirtualMachine"),
					virtualMachineId, ServiceHelper.BuildGuidsFromResources(printQueuesForVirtualMachine));
			}
		}

		public void RemovePrintQueuesForVirtualMachine(PrintQueue[] printQueues, VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemovePrintQueuesForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(printQueues), virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed Ids and leaves any other linked queues in place; a null or empty
		/// array does nothing beyond creating the proxy.
		/// </summary>
		public void RemovePrintQueuesForVirtualMachineById(Guid[] printQueuesIds, Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			if (printQueuesIds != null && printQueuesIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForVirtualMachine"),
					virtualMachineId, printQueuesIds);
			}
		}

		public void SetPrintQueuesForVirtualMachine(VirtualMachine virtualMachine, PrintQueue printQueues, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetPrintQueuesForVirtualMachineById(virtualMachine.Id, printQueues.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears every linked print queue before linking the one given, so after a successful call
		/// the machine has exactly one print queue; for example, a machine with queues Q1 and Q2
		/// that is set to Q3 keeps only Q3.
		/// </summary>
		public void SetPrintQueuesForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearPrintQueuesForVirtualMachineById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("PrintQueuesForVirtualMachine"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsInstalledForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// IsInstalled and IsApplicable both point to InventoryRule, but they use different
		/// relationship names, so one rule can be linked through each of them independently.
		/// </summary>
		public InventoryRule GetIsInstalledForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast assumes the helper returns an InventoryRule array; a result of another
			// array type would throw InvalidCastException.
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId,
				"IsInstalledForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"),
				Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

			if (resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsInstalledForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Finds the first linked rule through the getter and breaks only that rule.
		/// </summary>
		public void ClearIsInstalledForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule isInstalledForVirtualMachine =
				 GetIsInstalledForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (isInstalledForVirtualMachine != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualMachine"),
					virtualMachineId, new Guid[] { isInstalledForVirtualMachine.Id});
			}
		}

		public void SetIsInstalledForVirtualMachine(VirtualMachine virtualMachine, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForVirtualMachineById(virtualMachine.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the IsInstalled rule using the same clear-then-form order as the other
		/// single-valued relationships.
		/// </summary>
		public void SetIsInstalledForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsInstalledForVirtualMachineById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualMachine"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule GetIsApplicableForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first InventoryRule under the IsApplicable relationship, or null when the
		/// array is empty.
		/// </summary>
		public InventoryRule GetIsApplicableForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId,
				"IsApplicableForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"),
				Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);

			if (resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearIsApplicableForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		public void ClearIsApplicableForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule isApplicableForVirtualMachine =
				 GetIsApplicableForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (isApplicableForVirtualMachine != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualMachine"),
					virtualMachineId, new Guid[] { isApplicableForVirtualMachine.Id});
			}
		}

		public void SetIsApplicableForVirtualMachine(VirtualMachine virtualMachine, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForVirtualMachineById(virtualMachine.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the IsApplicable rule; the IsInstalled link is left untouched.
		/// </summary>
		public void SetIsApplicableForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearIsApplicableForVirtualMachineById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualMachine"),
				parentId, new Guid[] { childId });
		}

		public InventoryRule[] GetDefaultPackageRuleForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackageRuleForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// DefaultPackageRule is many-valued like the print queues, so every linked rule is
		/// returned.
		/// </summary>
		public InventoryRule[] GetDefaultPackageRuleForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId,
				"DefaultPackageRuleForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"),
				Type.GetType("ElroLia.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackageRuleForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackageRuleForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all linked default package rules in one call, and makes no call when there are
		/// none.
		/// </summary>
		public void ClearDefaultPackageRuleForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] defaultPackageRuleForVirtualMachine =
				 GetDefaultPackageRuleForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			if (defaultPackageRuleForVirtualMachine != null && defaultPackageRuleForVirtualMachine.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualMachine"),
					virtualMachineId, ServiceHelper.BuildGuidsFromResources(defaultPackageRuleForVirtualMachine));
			}
		}

		public void RemoveDefaultPackageRuleForVirtualMachine(InventoryRule[] defaultPackageRule, VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackageRuleForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(defaultPackageRule), virtualMachine.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the given rule Ids; a null or empty array is a no-op.
		/// </summary>
		public void RemoveDefaultPackageRuleForVirtualMachineById(Guid[] defaultPackageRuleIds, Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			if (defaultPackageRuleIds != null && defaultPackageRuleIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualMachine"),
					virtualMachineId, defaultPackageRuleIds);
			}
		}

		public void SetDefaultPackageRuleForVirtualMachine(VirtualMachine virtualMachine, InventoryRule defaultPackageRule, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackageRuleForVirtualMachineById(virtualMachine.Id, defaultPackageRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Leaves exactly one default package rule linked, since the clear removes every earlier
		/// rule.
		/// </summary>
		public void SetDefaultPackageRuleForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearDefaultPackageRuleForVirtualMachineById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackageRuleForVirtualMachine"),
				parentId, new Guid[] { childId });
		}

		/// <summary>
		/// fetchDataWith is passed unchanged to ServiceHelper together with the Warranty type, and
		/// the result is cast to a Warranty array.
		/// </summary>
		public Warranty[] GetWarrantyByIds(Guid[] ids, WarrantyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Warranty[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("ElroLia.Warranty"), nsName, token, useHttps);
		}

		/// <summary>
		/// Same as the lookup by Ids, but it asks for every resource of the Warranty type.
		/// </summary>
		public Warranty[] GetAllWarranties(WarrantyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Warranty[])ServiceHelper.GetAllResourcesOfType(Type.GetType("ElroLia.Warranty"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the Guid of the saved resource; the warranty object is changed in place, getting
		/// a new Id and creation fields when it is new and having its dirty flags cleared after the
		/// save.
		/// </summary>
		public Guid SaveWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

		    // Set to true only on the create path; it then forces every non-null data class to be
		    // sent, whether or not it is dirty.
		    bool resourceCreated = false;
			// An empty Id marks a warranty that the server has not created yet.
			if (warranty.Id.Equals(Guid.Empty))
			{
				resourceCreated = true;

				Warranty theCreatedWarranty;
				// Creates the base resource from the name, description and parent folder only;
				// data classes are sent later by SaveResource.
				theCreatedWarranty = (Warranty) ServiceHelper.CreateResource(warranty.Name, warranty.Description, warranty.ParentFolderGUID, Type.GetType("ElroLia.Warranty"), nsName, token, useHttps);
			    // The Id has to go through SetProtectedInfo on the "_id" field; copying it, along
			    // with the owner and creation fields, makes the resource data built next point to
			    // the server-side resource.
			    warranty.SetProtectedInfo("_id", theCreatedWarranty.Id);
			    warranty.OwnerNSGUID = theCreatedWarranty.OwnerNSGUID;
			    warranty.CreateDate = theCreatedWarranty.CreateDate;
			    warranty.CreatedBy = theCreatedWarranty.CreatedBy;
			}

			// Built after the create step so that it carries the new Id; its ClassData is replaced
			// further down.
			ResourceData myResourceData = ServiceHelper.CreateResourceDataFromResource(warranty);

			
			// allDataClasses gets one entry per data class to send, while dataClassRowsList is
			// shared by the multi-row classes and cleared before each of them.
			ArrayList allDataClasses = new ArrayList();
			ArrayList dataClassRowsList = new ArrayList();
			 // A null array skips this class entirely, so nothing is sent and nothing is removed;
			 // only a non-null array that is new or dirty is sent.
			 if (warranty.AssociatedDocuments  != null  && ( resourceCreated || warranty.IsDirty("AssociatedDocuments")))
			{ 
				 AssociatedDocuments[] array= warranty.AssociatedDocuments;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "AssociatedDocuments";
				dataClassData.DataClassGUID =  EnumHelper.GetGuidForEnum("AssociatedDocuments");
				dataClassRowsList.Clear();
				foreach (AssociatedDocuments theDocument in array)
				{
					// Null entries are skipped; for example, three documents with one null among
					// them give two rows.
					if (theDocument != null)
					{
						dataClassRowsList.Add(theDocument.MyDataRow);
					}
				}
 
				// The test uses the array's length, not the row count, so an array holding only
				// nulls sends an empty DataRows array instead of calling for removal.
				if (array.Length == 0)
				{
					// The removal is sent at once, before SaveResource, and the entry is still
					// added below with DataRows left unset.
					resourceModelService.RemoveDataClassFromResource(warranty.Id,dataClassData.DataClassGUID);
				}
				else
				{
					// ToArray with a type argument builds a typed DataClassRowData array from the
					// untyped ArrayList.
					dataClassData.DataRows = (DataClassRowData[]) dataClassRowsList.ToArray(typeof(DataClassRowData));
				}
				allDataClasses.Add(dataClassData);
			}
			 // Audit rows follow the same rules as AssociatedDocuments: null skips the class, an
			 // empty array removes it, and null entries are dropped.
			 if (warranty.Audit  != null  && ( resourceCreated || warranty.IsDirty("Audit")))
			{ 
				 Audit[] array= warranty.Audit;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Audit";
				dataClassData.DataClassGUID =  EnumHelper.GetGuidForEnum("Audit");
				dataClassRowsList.Clear();
				foreach (Audit theDocument in array)
				{
					if (theDocument != null)
					{
						dataClassRowsList.Add(theDocument.MyDataRow);
					}
				}
 
				if (array.Length == 0)
				{
					resourceModelService.RemoveDataClassFromResource(warranty.Id,dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (DataClassRowData[]) dataClassRowsList.ToArray(typeof(DataClassRowData));
				}
				allDataClasses.Add(dataClassData);
			}
			// Single-row classes send exactly one row taken from MyDataRow; there is no removal
			// path, so setting Comment to null just leaves the stored comment alone.
			if (warranty.Comment  != null  && ( resourceCreated || warranty.IsDirty("Comment")))
			{
				Comment theComment = warranty.Comment;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "Comment";
				dataClassData.DataClassGUID =  EnumHelper.GetGuidForEnum("Comment");
				dataClassData.DataRows = new DataClassRowData[] { theComment.MyDataRow };
				allDataClasses.Add(dataClassData);
			}
			// ContractDetails follows the same single-row rule as Comment.
			if (warranty.ContractDetails  != null  && ( resourceCreated || warranty.IsDirty("ContractDetails")))
			{
				ContractDetails theContractDetails = warranty.ContractDetails;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "ContractDetails";
				dataClassData.DataClassGUID =  EnumHelper.GetGuidForEnum("ContractDetails");
				dataClassData.DataRows = new DataClassRowData[] { theContractDetails.MyDataRow };
				allDataClasses.Add(dataClassData);
			}
			 // CoveredHardware follows the same multi-row rules, including the immediate removal
			 // call when the array is empty.
			 if (warranty.CoveredHardware  != null  && ( resourceCreated || warranty.IsDirty("CoveredHardware")))
			{ 
				 CoveredHardware[] array= warranty.CoveredHardware;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "CoveredHardware";
				dataClassData.DataClassGUID =  EnumHelper.GetGuidForEnum("CoveredHardware");
				dataClassRowsList.Clear();
				foreach (CoveredHardware theDocument in array)
				{
					if (theDocument != null)
					{
						dataClassRowsList.Add(theDocument.MyDataRow);
					}
				}
 
				if (array.Length == 0)
				{
					resourceModelService.RemoveDataClassFromResource(warranty.Id,dataClassData.DataClassGUID);
				}
				else
				{
					dataClassData.DataRows = (DataClassRowData[]) dataClassRowsList.ToArray(typeof(DataClassRowData));
				}
				allDataClasses.Add(dataClassData);
			}
			// InternalReference follows the same single-row rule: sent when non-null and new or
			// dirty.
			if (warranty.InternalReference  != null  && ( resourceCreated || warranty.IsDirty("InternalReference")))
			{
				InternalReference theInternalReference = warranty.InternalReference;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "InternalReference";
				dataClassData.DataClassGUID =  EnumHelper.GetGuidForEnum("InternalReference");
				dataClassData.DataRows = new DataClassRowData[] { theInternalReference.MyDataRow };
				allDataClasses.Add(dataClassData);
			}
			// StandardContractInformation is the last single-row class and follows the same rule.
			if (warranty.StandardContractInformation  != null  && ( resourceCreated || warranty.IsDirty("StandardContractInformation")))
			{
				StandardContractInformation theStandardContractInformation = warranty.StandardContractInformation;
				DataClassData dataClassData = new DataClassData();
				dataClassData.DataClassName = "StandardContractInformation";
				dataClassData.DataClassGUID =  EnumHelper.GetGuidForEnum("StandardContractInformation");
				dataClassData.DataRows = new DataClassRowData[] { theStandardContractInformation.MyDataRow };
				allDataClasses.Add(dataClassData);
			}
			// When nothing is new or dirty, this is an empty array and the base resource data is
			// still saved.
			myResourceData.ClassData = (DataClassData[]) allDataClasses.ToArray(typeof(DataClassData));
			
			resourceModelService.SaveResource(myResourceData);
			// Runs only after SaveResource returns; if the save throws, the dirty flags stay set
			// and a retry sends the same data classes again.
			warranty.ClearDirtyAttributes();

			// Takes the Guid from the resource data that was sent, which on the create path was
			// built after the new Id had been copied in.
			return myResourceData.ResourceGUID;
		}

		public void DeleteWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DeleteWarrantyById(warranty.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sends the delete for any Guid, including Guid.Empty; the outcome depends on the service.
		/// </summary>
		public void DeleteWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceModelService.DeleteResource(warrantyId);
		}		

		public Location GetLocationForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetLocationForWarrantyById(warranty.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first Location linked to the warranty, or null when there is none.
		/// </summary>
		public Location GetLocationForWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Location[] resources = (Location[])ServiceHelper.GetAssociatedResourcesForParent(warrantyId,
				"LocationForWarranty", Type.GetType("ElroLia.Warranty"),
				Type.GetType("ElroLia.Location"), nsName, token, useHttps);

			if (resources.Length > 0)
			{
				return resources[0];
			}
			else
			{
				return null;
			}
		}

		public void ClearLocationForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearLocationForWarrantyById(warranty.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the currently linked location, and makes no call when none is linked.
		/// </summary>
		public void ClearLocationForWarrantyById(Guid warrantyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			Location locationForWarranty =
				 GetLocationForWarrantyById(warrantyId, nsName, token, useHttps);
			if (locationForWarranty != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForWarranty"),
					warrantyId, new Guid[] { locationForWarranty.Id});
			}
		}

		public void SetLocationForWarranty(Warranty warranty, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetLocationForWarrantyById(warranty.Id, location.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears and then forms the link, so the warranty ends up with the single location
		/// childId.
		/// </summary>
		public void SetLocationForWarrantyById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

			ClearLocationForWarrantyById(parentId, nsName, token, useHttps);

			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForWarranty"),
				parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Passes on the warranty's Id, so warranty must be non-null.
		/// </summary>
		public User GetAssignedUserForWarranty(Warranty warranty, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetAssignedUserForWarrantyById(warranty.Id, nsName, token, useHttps);
		}
    }
}
