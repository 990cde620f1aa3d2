/*
 * Same shape as AssetMergeEvent: no fields, fixed GUIDs on creation, nothing beyond base(data)
 * when read; resources hold it as an array.
 */
using System;
	/// <summary>
	/// Audit Resource File
	/// </summary>

namespace LorveTra
{
	[Serializable()]
	public class Audit : BaseDataClassResource
	{
		public Audit() : base()
		{
			
			_resourceTypeGUID = new System.Guid("fe46d9ce-b71c-4de4-b790-242a9ef1a5d3");
			_dataClassGUID = new System.Guid("550d957b-b6d5-4b12-8e35-b953a2a58ddf");
		}
		
		public Audit(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
		}
	}
}
