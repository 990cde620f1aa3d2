/*
 * Wraps a data class row with a single read-write string column, the receiving slip number, using
 * the inherited GetValue and SetValue with the same caption.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class ReceivingSlipDetails : BaseDataClass {
        /// <summary>
        /// Both constructors set the same type Guid after the base constructor runs.
        /// </summary>
        public ReceivingSlipDetails() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("d546ed5b-9dce-4cfa-a865-806ae839f3e8");
        }

        public ReceivingSlipDetails(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("d546ed5b-9dce-4cfa-a865-806ae839f3e8");
        }

        public string ReceivingSlipNumber {
            get {
                return ((string)(this.GetValue("string", "Receiving Slip Number")));
            }
            set {
                this.SetValue("string", "Receiving Slip Number", value);
            }
        }
    }
}
