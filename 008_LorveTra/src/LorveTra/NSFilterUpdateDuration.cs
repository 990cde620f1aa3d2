/*
 * Reads a collection GUID and two integer fields, UpdateDuration and UpdateType, from a row. The
 * setters discard assigned values, so the object only mirrors the row it was given.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable()]
    public class NSFilterUpdateDuration : BaseDataClass
    {
        public NSFilterUpdateDuration()
            : base()
        {
            _dataClassTypeGuid = new Guid("fcf38687-fad1-48af-97dc-914aa7c41237");
        }

        public NSFilterUpdateDuration(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("fcf38687-fad1-48af-97dc-914aa7c41237");
        }

        /// <summary>
        /// The Guid cast relies on SafeValue returning a Guid even when the field is absent from
        /// the row.
        /// </summary>
        public Guid CollectionGuid
        {
            get { return ((Guid)(GetValue("Guid","CollectionGuid"))); }
            set { return; }
        }

        public int UpdateDuration
        {
            get { return ((int)(GetValue("int","UpdateDuration"))); }
            set { return; }
        }

        public int UpdateType
        {
            get { return ((int)(GetValue("int","UpdateType"))); }
            set { return; }
        }

    }

}
