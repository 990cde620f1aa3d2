/*
 * Wraps a data-class row with one read-write string column, Part Number, passing the same type
 * name and spaced label to both GetValue and SetValue.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class FixedAssetCatalogItemDetails : BaseDataClass {
        
        /// <summary>
        /// Both constructors assign the identical Guid literal, so a change to one must be mirrored
        /// in the other.
        /// </summary>
        public FixedAssetCatalogItemDetails() {
            this._dataClassTypeGuid = new global::System.Guid("7305cb63-b3ca-4869-bf89-77d4b02ecb46");
        }
        
        public FixedAssetCatalogItemDetails(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("7305cb63-b3ca-4869-bf89-77d4b02ecb46");
        }
        
        public string PartNumber {
            get {
                return ((string)(this.GetValue("string", "Part Number")));
            }
            set {
                this.SetValue("string", "Part Number", value);
            }
        }
    }
}
