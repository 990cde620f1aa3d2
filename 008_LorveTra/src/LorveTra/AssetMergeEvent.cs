/*
 * Models a section with no fields of its own: a new one only gets its two GUIDs, and one built
 * from ResourceData is left entirely to base(data).
 */
using System;
	/// <summary>
	/// AssetMergeEvent Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class AssetMergeEvent : BaseDataClassResource
	{
		public AssetMergeEvent() : base()
		{
			
			_resourceTypeGUID = new System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			_dataClassGUID = new System.Guid("f36d25e4-72a9-4d22-b7cf-c8b13600e257");
		}
		
		public AssetMergeEvent(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
		}
	}
}
