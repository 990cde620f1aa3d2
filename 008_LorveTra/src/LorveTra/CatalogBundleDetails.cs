/*
 * Wraps a data-class row with one read-write Description property that reads and writes the same
 * column through the inherited GetValue and SetValue, and fixes the row's data-class id in both
 * constructors.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class CatalogBundleDetails : BaseDataClass
	{

		public CatalogBundleDetails() : base()
		{
			_dataClassTypeGuid = new Guid("dd6174d2-294e-40c5-b27b-ae8ebb19642e");
		}

		public CatalogBundleDetails(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("dd6174d2-294e-40c5-b27b-ae8ebb19642e");
		}

		///<summary>
		/// Description
		///</summary>
		public string Description
		{
			get
			{
                return ((global::System.String)GetValue("string", "Description"));
			}
			set
			{
				SetValue( "string", "Description", value); 
			}
		}
	}
}
