/*
 * Wraps a data-class row with one Guid property, InventoryRuleGuid, read through the inherited
 * GetValue, and sets a fixed data-class id in both constructors; a null in that column makes the
 * Guid cast throw.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class LinuxOperatingSystem : BaseDataClass
	{

		public LinuxOperatingSystem() : base()
		{
			_dataClassTypeGuid = new Guid("155b4553-8beb-4579-8855-6aae47a4afc0");
		}

		public LinuxOperatingSystem(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("155b4553-8beb-4579-8855-6aae47a4afc0");
		}

		///<summary>
		/// InventoryRuleGuid
		///</summary>
		public global::System.Guid InventoryRuleGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "InventoryRuleGuid"));
			}
			set
			{
			}
		}
	}
}
