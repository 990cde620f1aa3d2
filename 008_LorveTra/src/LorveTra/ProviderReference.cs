/*
 * Gives typed read access to a provider reference row, several Guid links plus an id string, a
 * release date and a URL, each fetched by column name through the inherited GetValue. Both
 * constructors run base setup, then set the same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class ProviderReference : BaseDataClass
	{

		public ProviderReference() : base()
		{
			_dataClassTypeGuid = new Guid("d4f94ba7-1ee3-4547-b8c2-3cf693cf602a");
		}

		public ProviderReference(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("d4f94ba7-1ee3-4547-b8c2-3cf693cf602a");
		}

		///<summary>
		/// ArticleTypeGuid
		///</summary>
		public global::System.Guid ArticleTypeGuid
		{
			get
			{
                // Each of the three Guid getters casts to the value type Guid, so a null in any of
                // those columns throws rather than returning Guid.Empty.
                return ((global::System.Guid)GetValue("Guid", "ArticleTypeGuid"));
			}
			set
			{
			}
		}
		///<summary>
		/// CultureGuid
		///</summary>
		public global::System.Guid CultureGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "CultureGuid"));
			}
			set
			{
			}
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
		/// ProviderReferenceId
		///</summary>
		public string ProviderReferenceId
		{
			get
			{
                return ((global::System.String)GetValue("string", "ProviderReferenceId"));
			}
			set
			{
			}
		}
		///<summary>
		/// ReleaseDate
		///</summary>
		public global::System.DateTime ReleaseDate
		{
			get
			{
                return ((global::System.DateTime)GetValue("DateTime", "ReleaseDate"));
			}
			set
			{
			}
		}
		///<summary>
		/// URL
		///</summary>
		public string URL
		{
			get
			{
                // URL is returned as the stored string, unvalidated; a null column yields null.
                return ((global::System.String)GetValue("string", "URL"));
			}
			set
			{
			}
		}
	}
}
