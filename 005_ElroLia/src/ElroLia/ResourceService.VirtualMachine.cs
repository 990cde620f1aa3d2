/*
 * Reads and rewrites the links between one virtual machine and its related resources, such as
 * assets, depreciation schedules, departments, location, cost centers, catalog item, status and
 * user owners, through a ResourceModelService. For each link kind, a Get asks
 * ServiceHelper.GetAssociatedResourcesForParent for the children under a named association. A
 * Clear reads the current children with that Get and passes their ids to BreakAssociation, and a
 * Set runs the Clear and then calls FormAssociation with one child id. Each link kind hangs on one
 * string, used both as the association name in Get and as the key for EnumHelper.GetGuidForEnum in
 * Clear, Set and Remove, so the spellings must stay identical. Nothing is cached between calls:
 * each method obtains its own service from nsName, token and useHttps.
 */
using ElroLia;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService;
using System;
using Alvovio.Workflow.Core.Utilities;
 
namespace ElroLia
{
    public partial class ResourceService
  
    {

		/// <summary>
		/// Replaces rather than adds: the current user-owner links are cleared first, so only
		/// childId should remain under this association afterwards. The clear obtains its own
		/// service, so one call here performs several service lookups and requests; if the clear
		/// throws, FormAssociation is never reached and no new link is formed.
		/// </summary>
		public void SetUserOwnersForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearUserOwnersForVirtualMachineById(parentId, nsName, token, useHttps);
			// FormAssociation takes an array of child ids; this method always passes a one-element
			// array, so exactly one link is created per call.
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		/// <summary>
		/// Object overloads like this one only read virtualMachine.Id, so passing null throws
		/// NullReferenceException before any service call is made.
		/// </summary>
		public Asset[] GetAssociatedAssetsForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetAssociatedAssetsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Unlike the single-value getters below, this returns the whole array, so a machine can
		/// carry several associated assets and callers receive all of them.
		/// </summary>
		public Asset[] GetAssociatedAssetsForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType resolves these names from the namespace and loaded assemblies. If the
			// classes are renamed or moved out of ElroLia, it returns null instead of a type.
			return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "AssociatedAssetsForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.Asset"), nsName, token, useHttps);
}
		public void ClearAssociatedAssetsForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearAssociatedAssetsForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Read-then-break: it fetches the current assets first, because BreakAssociation needs the
		/// explicit child ids rather than a "remove all" request. Example: links to assets A and B
		/// → the Get returns [A, B] → one BreakAssociation call with both ids.
		/// </summary>
		public void ClearAssociatedAssetsForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Asset[] associatedAssetsForVirtualMachineById = this.GetAssociatedAssetsForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			// A null or empty result means nothing is linked, so BreakAssociation is skipped and
			// the method costs only the read request.
			bool flag = associatedAssetsForVirtualMachineById == null || associatedAssetsForVirtualMachineById.Length <= 0;
			if (!flag)
			{
				// All current ids go in a single call, so the association kind's Guid is resolved
				// only once per clear.
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(associatedAssetsForVirtualMachineById));
			}
		}
		/// <summary>
		/// Converts the asset objects to ids with ServiceHelper.BuildGuidsFromResources and
		/// delegates, so both overloads share the same empty-input guard.
		/// </summary>
		public void RemoveAssociatedAssetsForVirtualMachine(Asset[] associatedAssets, VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveAssociatedAssetsForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(associatedAssets), virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Differs from Clear in that it does not read the current links: only the given ids are
		/// unlinked. Ids that are not linked to this machine are still sent to the service as they
		/// are.
		/// </summary>
		public void RemoveAssociatedAssetsForVirtualMachineById(Guid[] associatedAssetsIds, Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// The service is obtained before this guard, so even a null or empty id list performs
			// the service lookup, but no BreakAssociation request is sent.
			bool flag = associatedAssetsIds == null || associatedAssetsIds.Length <= 0;
			if (!flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForVirtualMachine"), virtualMachineId, associatedAssetsIds);
			}
		}

		/// <summary>
		/// Takes a single Asset despite the plural association name, and through the ById form it
		/// replaces every existing associated asset with this one instead of appending to the list.
		/// </summary>
		public void SetAssociatedAssetsForVirtualMachine(VirtualMachine virtualMachine, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetAssociatedAssetsForVirtualMachineById(virtualMachine.Id, associatedAssets.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Example: a machine linked to assets A and B, then Set with C → the clear breaks A and B
		/// → FormAssociation links C → GetAssociatedAssetsForVirtualMachineById returns [C].
		/// Forming before clearing would instead break C together with A and B.
		/// </summary>
		public void SetAssociatedAssetsForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearAssociatedAssetsForVirtualMachineById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		public DepreciationSchedule GetBookDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetBookDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Book, custom and tax depreciation all use DepreciationSchedule as the child type; they
		/// differ only in the association name string, so the same schedule can be linked under one
		/// kind and not under another.
		/// </summary>
		public DepreciationSchedule GetBookDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] array = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "BookDepreciationForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
			// Only the first element is returned. An empty array gives null, and [D1, D2] gives
			// D1, whichever the helper lists first. The result is dereferenced without a null
			// check, so a null array from the helper throws here.
			bool flag = array.Length > 0;
			DepreciationSchedule result;
			if (flag)
			{
				result = array[0];
			}
			else
			{
				result = null;
			}
			return result;
		}
		public void ClearBookDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearBookDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Null from the getter means no book schedule is linked, and then no request is sent.
		/// Otherwise only the id the getter returned, array[0], is unlinked. Any further schedules
		/// under this association stay linked.
		/// </summary>
		public void ClearBookDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule bookDepreciationForVirtualMachineById = this.GetBookDepreciationForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			bool flag = bookDepreciationForVirtualMachineById != null;
			if (flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForVirtualMachine"), virtualMachineId, new Guid[]
				{
					bookDepreciationForVirtualMachineById.Id
				});
			}
		}

		public void SetBookDepreciationForVirtualMachine(VirtualMachine virtualMachine, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetBookDepreciationForVirtualMachineById(virtualMachine.Id, bookDepreciation.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Clearing first keeps this association single-valued, so the next
		/// GetBookDepreciationForVirtualMachineById sees childId as array[0] rather than an older
		/// schedule listed ahead of it.
		/// </summary>
		public void SetBookDepreciationForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearBookDepreciationForVirtualMachineById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		public Department GetDepartmentOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDepartmentOwnersForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Department owners and department are separate associations with the same child type. A
		/// department set through one pair of methods is not returned by the other pair's getter.
		/// </summary>
		public Department GetDepartmentOwnersForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Department[] array = (Department[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "DepartmentOwnersForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.Department"), nsName, token, useHttps);
			bool flag = array.Length > 0;
			Department result;
			if (flag)
			{
				result = array[0];
			}
			else
			{
				result = null;
			}
			return result;
		}
		public void ClearDepartmentOwnersForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDepartmentOwnersForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Same pattern as the other single-value clears: it reads the first owner department,
		/// returns without a request when that is null, and otherwise breaks that one link.
		/// </summary>
		public void ClearDepartmentOwnersForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Department departmentOwnersForVirtualMachineById = this.GetDepartmentOwnersForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			bool flag = departmentOwnersForVirtualMachineById != null;
			if (flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForVirtualMachine"), virtualMachineId, new Guid[]
				{
					departmentOwnersForVirtualMachineById.Id
				});
			}
		}

		public void SetDepartmentOwnersForVirtualMachine(VirtualMachine virtualMachine, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDepartmentOwnersForVirtualMachineById(virtualMachine.Id, departmentOwners.Id, nsName, token, useHttps);
}
		/// <summary>
		/// The clear runs before the new link is formed, so a failure inside the clear leaves the
		/// previous owner department in place and no link to childId.
		/// </summary>
		public void SetDepartmentOwnersForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDepartmentOwnersForVirtualMachineById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		public DepreciationSchedule GetCustomDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCustomDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Custom depreciation is read, cleared and set independently of book and tax depreciation,
		/// even when all three point at the same DepreciationSchedule.
		/// </summary>
		public DepreciationSchedule GetCustomDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] array = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "CustomDepreciationForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
			bool flag = array.Length > 0;
			DepreciationSchedule result;
			if (flag)
			{
				result = array[0];
			}
			else
			{
				result = null;
			}
			return result;
		}
		public void ClearCustomDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearCustomDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// The getter call here re-queries the service, so the id passed to BreakAssociation
		/// reflects the link state at the moment of the clear, not any earlier read by the caller.
		/// </summary>
		public void ClearCustomDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule customDepreciationForVirtualMachineById = this.GetCustomDepreciationForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			bool flag = customDepreciationForVirtualMachineById != null;
			if (flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForVirtualMachine"), virtualMachineId, new Guid[]
				{
					customDepreciationForVirtualMachineById.Id
				});
			}
		}

		public void SetCustomDepreciationForVirtualMachine(VirtualMachine virtualMachine, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetCustomDepreciationForVirtualMachineById(virtualMachine.Id, customDepreciation.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Example: custom schedule S1 linked, then Set with S2 → the clear breaks S1 → S2 is
		/// linked → GetCustomDepreciationForVirtualMachineById returns S2.
		/// </summary>
		public void SetCustomDepreciationForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearCustomDepreciationForVirtualMachineById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		public Department GetDepartmentForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDepartmentForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Returns the first department under "DepartmentForVirtualMachine", or null when the
		/// helper returns an empty array.
		/// </summary>
		public Department GetDepartmentForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Department[] array = (Department[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "DepartmentForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.Department"), nsName, token, useHttps);
			bool flag = array.Length > 0;
			Department result;
			if (flag)
			{
				result = array[0];
			}
			else
			{
				result = null;
			}
			return result;
		}
		public void ClearDepartmentForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDepartmentForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Breaks only the link to the department the getter returned; if no department is linked,
		/// the method makes the read request and nothing else.
		/// </summary>
		public void ClearDepartmentForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Department departmentForVirtualMachineById = this.GetDepartmentForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			bool flag = departmentForVirtualMachineById != null;
			if (flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentForVirtualMachine"), virtualMachineId, new Guid[]
				{
					departmentForVirtualMachineById.Id
				});
			}
		}

		public void SetDepartmentForVirtualMachine(VirtualMachine virtualMachine, Department department, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDepartmentForVirtualMachineById(virtualMachine.Id, department.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Replacing the department is a three-step sequence of read, break and form. Another
		/// caller changing the same machine between these requests can leave both departments
		/// linked.
		/// </summary>
		public void SetDepartmentForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDepartmentForVirtualMachineById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		public Location GetLocationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetLocationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Location is single-valued in this API: the first entry, or null when the array is empty.
		/// </summary>
		public Location GetLocationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Location[] array = (Location[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "LocationForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.Location"), nsName, token, useHttps);
			bool flag = array.Length > 0;
			Location result;
			if (flag)
			{
				result = array[0];
			}
			else
			{
				result = null;
			}
			return result;
		}
		public void ClearLocationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearLocationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// A null location skips BreakAssociation entirely, so clearing an unlinked machine is
		/// harmless to the stored links.
		/// </summary>
		public void ClearLocationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			Location locationForVirtualMachineById = this.GetLocationForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			bool flag = locationForVirtualMachineById != null;
			if (flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualMachine"), virtualMachineId, new Guid[]
				{
					locationForVirtualMachineById.Id
				});
			}
		}

		public void SetLocationForVirtualMachine(VirtualMachine virtualMachine, Location location, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetLocationForVirtualMachineById(virtualMachine.Id, location.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Setting the same location that is already linked still breaks and then re-forms that
		/// link, because the clear does not compare ids with childId.
		/// </summary>
		public void SetLocationForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearLocationForVirtualMachineById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("LocationForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		public DepreciationSchedule GetTaxDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetTaxDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Tax depreciation uses the same DepreciationSchedule child type as book and custom; only
		/// the association name string selects which link is read.
		/// </summary>
		public DepreciationSchedule GetTaxDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			DepreciationSchedule[] array = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "TaxDepreciationForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.DepreciationSchedule"), nsName, token, useHttps);
			bool flag = array.Length > 0;
			DepreciationSchedule result;
			if (flag)
			{
				result = array[0];
			}
			else
			{
				result = null;
			}
			return result;
		}
		public void ClearTaxDepreciationForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearTaxDepreciationForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Unlinks the first tax schedule the getter reports; other depreciation kinds on the same
		/// machine are untouched because the Guid comes from the tax association name.
		/// </summary>
		public void ClearTaxDepreciationForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			DepreciationSchedule taxDepreciationForVirtualMachineById = this.GetTaxDepreciationForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			bool flag = taxDepreciationForVirtualMachineById != null;
			if (flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForVirtualMachine"), virtualMachineId, new Guid[]
				{
					taxDepreciationForVirtualMachineById.Id
				});
			}
		}

		public void SetTaxDepreciationForVirtualMachine(VirtualMachine virtualMachine, DepreciationSchedule taxDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetTaxDepreciationForVirtualMachineById(virtualMachine.Id, taxDepreciation.Id, nsName, token, useHttps);
}
		/// <summary>
		/// The new tax schedule is linked only after the old one is unlinked, so the getter
		/// afterwards returns childId as long as the clear removed the single previous entry.
		/// </summary>
		public void SetTaxDepreciationForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearTaxDepreciationForVirtualMachineById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("TaxDepreciationForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		public CostCenter[] GetCostCenterForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetCostCenterForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Cost centers are multi-valued like assets: the full array is returned, not its first
		/// element.
		/// </summary>
		public CostCenter[] GetCostCenterForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "CostCenterForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.CostCenter"), nsName, token, useHttps);
}
		public void ClearCostCenterForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearCostCenterForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Example: cost centers X, Y and Z linked → the Get returns [X, Y, Z] → their ids go to
		/// one BreakAssociation call. A null or empty result sends nothing.
		/// </summary>
		public void ClearCostCenterForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			CostCenter[] costCenterForVirtualMachineById = this.GetCostCenterForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			bool flag = costCenterForVirtualMachineById == null || costCenterForVirtualMachineById.Length <= 0;
			if (!flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForVirtualMachine"), virtualMachineId, ServiceHelper.BuildGuidsFromResources(costCenterForVirtualMachineById));
			}
		}
		public void RemoveCostCenterForVirtualMachine(CostCenter[] costCenter, VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveCostCenterForVirtualMachineById(ServiceHelper.BuildGuidsFromResources(costCenter), virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Removes only the listed cost centers and keeps any others linked. Use this rather than
		/// Clear when part of the list must survive.
		/// </summary>
		public void RemoveCostCenterForVirtualMachineById(Guid[] costCenterIds, Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			bool flag = costCenterIds == null || costCenterIds.Length <= 0;
			if (!flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterForVirtualMachine"), virtualMachineId, costCenterIds);
			}
		}

		public void SetCostCenterForVirtualMachine(VirtualMachine virtualMachine, CostCenter costCenter, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetCostCenterForVirtualMachineById(virtualMachine.Id, costCenter.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Replaces the whole cost center list with one entry. A machine with [X, Y] ends with [W]
		/// after Set with W, because the clear drops X and Y before W is linked.
		/// </summary>
		public void SetCostCenterForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearCostCenterForVirtualMachineById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		public FixedAssetCatalogItem GetAssociatedCatalogItemForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetAssociatedCatalogItemForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Returns the first catalog item under "AssociatedCatalogItemForVirtualMachine", or null
		/// when none is linked.
		/// </summary>
		public FixedAssetCatalogItem GetAssociatedCatalogItemForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			FixedAssetCatalogItem[] array = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "AssociatedCatalogItemForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.FixedAssetCatalogItem"), nsName, token, useHttps);
			bool flag = array.Length > 0;
			FixedAssetCatalogItem result;
			if (flag)
			{
				result = array[0];
			}
			else
			{
				result = null;
			}
			return result;
		}
		public void ClearAssociatedCatalogItemForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearAssociatedCatalogItemForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		/// <summary>
		/// The read and the break are separate requests. The id passed is the one observed at read
		/// time.
		/// </summary>
		public void ClearAssociatedCatalogItemForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			FixedAssetCatalogItem associatedCatalogItemForVirtualMachineById = this.GetAssociatedCatalogItemForVirtualMachineById(virtualMachineId, nsName, token, useHttps);
			bool flag = associatedCatalogItemForVirtualMachineById != null;
			if (flag)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForVirtualMachine"), virtualMachineId, new Guid[]
				{
					associatedCatalogItemForVirtualMachineById.Id
				});
			}
		}

		public void SetAssociatedCatalogItemForVirtualMachine(VirtualMachine virtualMachine, FixedAssetCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetAssociatedCatalogItemForVirtualMachineById(virtualMachine.Id, associatedCatalogItem.Id, nsName, token, useHttps);
}
		/// <summary>
		/// Clears before forming, so this association keeps a single catalog item and the getter's
		/// array[0] is the one just set.
		/// </summary>
		public void SetAssociatedCatalogItemForVirtualMachineById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearAssociatedCatalogItemForVirtualMachineById(parentId, nsName, token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForVirtualMachine"), parentId, new Guid[]
			{
				childId
			});
}
		public FixedAssetStatusResourceType GetStatusForVirtualMachine(VirtualMachine virtualMachine, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetStatusForVirtualMachineById(virtualMachine.Id, nsName, token, useHttps);
}
		public FixedAssetStatusResourceType GetStatusForVirtualMachineById(Guid virtualMachineId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Status uses the type name ElroLia.FixedAssetStatusResourceType, which must match
			// the class name exactly for Type.GetType to resolve it.
			FixedAssetStatusResourceType[] array = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(virtualMachineId, "StatusForVirtualMachine", Type.GetType("ElroLia.VirtualMachine"), Type.GetType("ElroLia.FixedAssetStatusResourceType"), nsName, token, useHttps);
			// The first status entry is returned, or null when the helper reports none. As in the
			// other single-value getters, the array itself is used without a null check.
			bool flag = array.Length > 0;
			FixedAssetStatusResourceType result;
			if (flag)
			{
				result = array[0];
			}
			else
			{
				result = null;
			}
			return result;
		}
}



}
