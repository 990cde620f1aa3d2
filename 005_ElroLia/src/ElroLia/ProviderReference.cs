/*
 * Links a provider reference id and URL to provider, culture and article type Guids plus a release
 * date, each cast from GetValue by column name. Both constructors set the type Guid after the base
 * constructor. The setters are empty, so the values are only read.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class ProviderReference : BaseDataClass
    {
        public ProviderReference() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("d4f94ba7-1ee3-4547-b8c2-3cf693cf602a");
        }

        public ProviderReference(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("d4f94ba7-1ee3-4547-b8c2-3cf693cf602a");
        }

		public global::System.Guid ArticleTypeGuid
		{
            get
            {
                // Guid and DateTime are value types, so these unboxes throw when GetValue returns
                // null instead of giving Guid.Empty or a default date.
                return ((global::System.Guid)GetValue("Guid","ArticleTypeGuid"));
            }
            set {}
		}

		public global::System.Guid CultureGuid
		{
            get
            {
                return ((global::System.Guid)GetValue("Guid","CultureGuid"));
            }
            set {}
		}

		public global::System.Guid ProviderGuid
		{
            get
            {
                return ((global::System.Guid)GetValue("Guid","ProviderGuid"));
            }
            set {}
		}

		public string ProviderReferenceId
		{
            get
            {
                return ((string)GetValue("string","ProviderReferenceId"));
            }
            set {}
		}

		public global::System.DateTime ReleaseDate
		{
            get
            {
                return ((global::System.DateTime)GetValue("DateTime","ReleaseDate"));
            }
            set {}
		}

		public string URL
		{
            get
            {
                // URL is returned as raw text, without being checked or parsed as a Uri.
                return ((string)GetValue("string","URL"));
            }
            set {}
		}
	}
}
