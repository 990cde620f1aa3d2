/*
 * Exposes one row of a fixed data-class type with two read-write string properties. Getters call
 * GetValue and setters call SetValue with the same type tag and column key, so a value written
 * through a property reads back under that key. Both constructors stamp the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class CatalogDetails : BaseDataClass
    {
        public CatalogDetails()
        {
            _dataClassTypeGuid = new Guid("2b01206c-2b6c-4cf3-bf03-a1dbaef23a18");
        }
        /// <summary>
        /// The GUID is assigned after the base constructor has taken the row.
        /// </summary>
        public CatalogDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("2b01206c-2b6c-4cf3-bf03-a1dbaef23a18");
        }
        
        public String CatalogNumber
        {
            get
            {
                return (String) GetValue("string", "Catalog Number");
            }
            set
            {
                // The tag and key here must stay identical to the getter's, or writes and reads
                // would address different columns.
                SetValue("string", "Catalog Number", value);
            }
        }
        
        public String Desciption
        {
            get
            {
                // The key is spelled "Desciption" and must match the stored column exactly.
                return (String) GetValue("string", "Desciption");
            }
            set
            {
                SetValue("string", "Desciption", value);
            }
        }
    }
}
