/*
 * Exposes an item management row as typed properties: strings for action, description, name and
 * user, three Guids and one int of attributes. Every getter finds its field by exact name through
 * GetValue. Every setter returns without storing anything, so these properties never raise Dirty.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable()]
    public class NSItemManagement : BaseDataClass
    {
        /// <summary>
        /// Starts from an empty field array, so every getter falls back to SafeValue of null.
        /// </summary>
        public NSItemManagement()
            : base()
        {
            _dataClassTypeGuid = new Guid("457b321d-26eb-449d-996c-5aff16a391ec");
        }

        public NSItemManagement(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("457b321d-26eb-449d-996c-5aff16a391ec");
        }

        public string Action
        {
            get { return ((string)(GetValue("string","Action"))); }
            set { return; }
        }

        public string Description
        {
            get { return ((string)(GetValue("string","Description"))); }
            set { return; }
        }

        /// <summary>
        /// ItemAttributes is kept as a plain int, and this class gives its values no meaning.
        /// </summary>
        public int ItemAttributes
        {
            get { return ((int)(GetValue("int","ItemAttributes"))); }
            set { return; }
        }

        public Guid ItemClassGuid
        {
            get { return ((Guid)(GetValue("Guid","ItemClassGuid"))); }
            set { return; }
        }

        public Guid ItemGuid
        {
            get { return ((Guid)(GetValue("Guid","ItemGuid"))); }
            set { return; }
        }

        public string ItemName
        {
            get { return ((string)(GetValue("string","ItemName"))); }
            set { return; }
        }

        public Guid ResourceTypeGuid
        {
            get { return ((Guid)(GetValue("Guid","ResourceTypeGuid"))); }
            set { return; }
        }

        public string User
        {
            get { return ((string)(GetValue("string","User"))); }
            set { return; }
        }

    }

}
