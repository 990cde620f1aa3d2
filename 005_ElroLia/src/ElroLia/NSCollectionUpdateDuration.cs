/*
 * Exposes one row of a fixed data-class type through one Guid and two Int32 getters over the
 * inherited GetValue. Each getter passes a type tag and a column key. Both constructors stamp the
 * same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class NSCollectionUpdateDuration : BaseDataClass
    {
        public NSCollectionUpdateDuration()
        {
            _dataClassTypeGuid = new Guid("fcf38687-fad1-48af-97dc-914aa7c41237");
        }
        /// <summary>
        /// The GUID is assigned after base(data) has processed the row.
        /// </summary>
        public NSCollectionUpdateDuration(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("fcf38687-fad1-48af-97dc-914aa7c41237");
        }
        
        public Guid CollectionGuid
        {
            get
            {
                // Guid unboxing throws on null or on a GUID held in another form, such as a
                // string.
                return (Guid) GetValue("Guid", "CollectionGuid");
            }
            set
            {
            }
        }
        
        public Int32 UpdateDuration
        {
            get
            {
                return (Int32) GetValue("int", "UpdateDuration");
            }
            set
            {
            }
        }
        
        public Int32 UpdateType
        {
            get
            {
                // UpdateType is returned as a raw Int32 with no mapping in this class. The cast
                // throws on null.
                return (Int32) GetValue("int", "UpdateType");
            }
            set
            {
            }
        }
    }
}
