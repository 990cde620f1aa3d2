/*
 * Reads a severity rating row, a level plus two Guid references, through typed getters over the
 * inherited GetValue; both constructors stamp the same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class PMSeverityRating : BaseDataClass
	{

		public PMSeverityRating() : base()
		{
			_dataClassTypeGuid = new Guid("2e0e9b94-4457-43cc-b6c9-85316ad80ae5");
		}

		public PMSeverityRating(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("2e0e9b94-4457-43cc-b6c9-85316ad80ae5");
		}

		///<summary>
		/// ProviderGuid
		///</summary>
		public global::System.Guid ProviderGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "ProviderGuid"));
			}
			set
			{
			}
		}
		///<summary>
		/// SeverityLevel
		///</summary>
		public int SeverityLevel
		{
			get
			{
                // SeverityLevel returns the raw stored integer; no range or mapping is applied
                // here, and a null throws on the cast.
                return ((global::System.Int32)GetValue("int", "SeverityLevel"));
			}
			set
			{
			}
		}
		///<summary>
		/// SeverityRatingSystemGuid
		///</summary>
		public global::System.Guid SeverityRatingSystemGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "SeverityRatingSystemGuid"));
			}
			set
			{
			}
		}
	}
}
