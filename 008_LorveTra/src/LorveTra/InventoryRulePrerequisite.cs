/*
 * A section with no fields, like Audit: new instances get fixed resource type and data class
 * GUIDs, and instances from ResourceData rely only on base(data).
 */
using System;
	/// <summary>
	/// InventoryRulePrerequisite Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class InventoryRulePrerequisite : BaseDataClassResource
	{
		public InventoryRulePrerequisite() : base()
		{
			
			_resourceTypeGUID = new System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			_dataClassGUID = new System.Guid("a1860196-d093-4b59-88e1-8f2de3592169");
		}
		
		public InventoryRulePrerequisite(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
		}
	}
}
