/*
 * Wraps an upgrade event row as two Guids, the original item and the upgraded item, each read by
 * field name through GetValue. The setters are empty, and both constructors stamp the fixed type
 * GUID.
 */
using System;
using System.Workflow;
using System.Web;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.ServiceProcess;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Components.Designer;
using Alvovio.Workflow.Components.Activities;

namespace LorveTra
{
	[Serializable]
	public class ReceivingItemUpgradeEvent : BaseDataClass
	{
		public ReceivingItemUpgradeEvent()
		{
			_dataClassTypeGuid=new Guid("1ffad823-5643-44b2-898b-b38e120206f7");
		}
		public ReceivingItemUpgradeEvent(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("1ffad823-5643-44b2-898b-b38e120206f7");
		}


		public global::System.Guid OriginalItem
		{
			get
			{
				return (global::System.Guid)GetValue("Guid","Original Item");
			}
			set
			{
			}
		}

		public global::System.Guid UpgradedItem
		{
			get
			{
				// The Guid cast leaves no room for null, so the row must hold a Guid under
				// "Upgraded Item".
				return (global::System.Guid)GetValue("Guid","Upgraded Item");
			}
			set
			{
			}
		}

	}

}
