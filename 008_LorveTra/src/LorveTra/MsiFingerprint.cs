/*
 * A resource with no sections: a new one gets its resource type GUID and a local CreateDate, and
 * one read from ResourceData only calls RemoveDataClassesByResource.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
	
namespace LorveTra
{
[Serializable()]
public class MsiFingerprint : BaseResource
{
		public MsiFingerprint() : base()
		{
			
			_resourceTypeGUID = new global::System.Guid("38d7c1a9-5f72-4f64-a485-6f8c6b67c042");
			CreateDate = global::System.DateTime.Now;
		}

		public MsiFingerprint(Alvovio.Workflow.Core.ResourceModelService7.ResourceData data) : base(data)
		{
			ServiceHelper.RemoveDataClassesByResource(this);
		}
		
	}
}
