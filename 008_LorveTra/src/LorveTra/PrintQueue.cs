/*
 * Wraps a print queue resource record. The data constructor passes ResourceData to BaseResource,
 * reads three array and three single-valued data classes by display name, and then calls
 * RemoveDataClassesByResource. The default constructor sets this class's own type GUID and a
 * local-time CreateDate. Only IDNetworkPrinter records changes through setDirty; every other
 * setter is empty.
 */
using System;
using System.Data;
using Alvovio.Workflow.Components.CustomConsole.Resource;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Framework;

namespace LorveTra
{
	[Serializable()]
	public class PrintQueue : BaseResource
	{
		private Audit[] _audit;
	
		private GlobalActiveDirectoryDetails _globalActiveDirectoryDetails;
	
		private GlobalNetworkPrinterDetails _globalNetworkPrinterDetails;
	
		private IDNetworkPrinter _iDNetworkPrinter;
	
		private InventoryRulePrerequisite[] _inventoryRulePrerequisite;
	
		private ResourceMerge[] _resourceMerge;
	
		public PrintQueue()
		{
			_resourceTypeGUID = new Guid("8b829331-ab15-446b-9fbf-35df7014b1a9");
			CreateDate = DateTime.Now;
		}
		
		public PrintQueue(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data)
			: base((global::Alvovio.Workflow.Core.ResourceModelService7.ResourceData)data)
		{
			_audit = (Audit[])ServiceHelper.PopulateDataClassArray(this, "Audit", typeof(Audit)) ;
			_globalActiveDirectoryDetails = (GlobalActiveDirectoryDetails)ServiceHelper.PopulateDataClass(this, "Global Active Directory Details", typeof(GlobalActiveDirectoryDetails)) ;
			_globalNetworkPrinterDetails = (GlobalNetworkPrinterDetails)ServiceHelper.PopulateDataClass(this, "Global Network Printer Details", typeof(GlobalNetworkPrinterDetails)) ;
			_iDNetworkPrinter = (IDNetworkPrinter)ServiceHelper.PopulateDataClass(this, "ID Network Printer", typeof(IDNetworkPrinter)) ;
			_inventoryRulePrerequisite = (InventoryRulePrerequisite[])ServiceHelper.PopulateDataClassArray(this, "Inventory Rule Prerequisite", typeof(InventoryRulePrerequisite)) ;
			_resourceMerge = (ResourceMerge[])ServiceHelper.PopulateDataClassArray(this, "Resource Merge", typeof(ResourceMerge)) ;
			// Called after all six fields are populated. Any new data class read belongs above it.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		public Audit[] Audit
		{
			get { return _audit; }
			set { }
		}
		/// <summary>
		/// Although single objects, GlobalActiveDirectoryDetails and GlobalNetworkPrinterDetails
		/// are read-only in effect: their empty setters discard assignments and make no dirty mark.
		/// </summary>
		public GlobalActiveDirectoryDetails GlobalActiveDirectoryDetails
		{
			get { return _globalActiveDirectoryDetails; }
			set { }
		}
		public GlobalNetworkPrinterDetails GlobalNetworkPrinterDetails
		{
			get { return _globalNetworkPrinterDetails; }
			set { }
		}
		/// <summary>
		/// The setDirty key "IDNetworkPrinter" is the property name, not the "ID Network Printer"
		/// display name used when loading.
		/// </summary>
		public IDNetworkPrinter IDNetworkPrinter
		{
			get { return _iDNetworkPrinter; }
			set
			{
				_iDNetworkPrinter = value;
				setDirty("IDNetworkPrinter");
			}
		}
		public InventoryRulePrerequisite[] InventoryRulePrerequisite
		{
			get { return _inventoryRulePrerequisite; }
			set { }
		}
		public ResourceMerge[] ResourceMerge
		{
			get { return _resourceMerge; }
			set { }
		}
		
		
	}
	
}
