/*
 * Maps one data-class row to a single string property, AdditionalInfo, read through the inherited
 * GetValue, and stamps the instance with a fixed data-class id in both constructors.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class D_SeverityRating : BaseDataClass
	{

		public D_SeverityRating() : base()
		{
			_dataClassTypeGuid = new Guid("90daf86d-68fe-44be-ad4c-89948f8c152c");
		}

		public D_SeverityRating(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("90daf86d-68fe-44be-ad4c-89948f8c152c");
		}

		///<summary>
		/// AdditionalInfo
		///</summary>
		public string AdditionalInfo
		{
			get
			{
                // Casting a null to string yields null, so a missing value comes back as null.
                return ((global::System.String)GetValue("string", "AdditionalInfo"));
			}
			set
			{
			}
		}
	}
}
