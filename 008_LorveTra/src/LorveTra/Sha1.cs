using System;
using JalteZa.Components.Default;
using JalteZa.Core;
using JalteZa.Framework.DataRecords;
using JalteZa.Framework.Exceptions;
using JalteZa.Framework.Properties;
using JalteZa.Framework.ProviderModel;
using Alvovio.Workflow.Core.ResourceModelService7;
namespace LorveTra {
	//This is a Level 1 Resource the user will 
	//cast into but the resource framework will 
	//cast this to the correct object when saving
	//or deleting.
	[Serializable]
	public class Sha1:BaseResource{

		//Default constructor to be used in case of AddNew scenarios.
		public Sha1():base(){

			// Fixed resource type GUID for a new Sha1. The resource has no data class fields.
			_resourceTypeGUID = new Guid("3bc0e8a0-caa1-40e0-b705-c8d990c0babf");
			// Local time at construction.
			CreateDate = global::System.DateTime.Now;

		}

		//Overload the default constructor to retrieve resource based
		public Sha1(ResourceData data) : base(data){

			// Called even though no data classes are loaded, matching the other resource types.
			ServiceHelper.RemoveDataClassesByResource(this);
		}
	}
}
