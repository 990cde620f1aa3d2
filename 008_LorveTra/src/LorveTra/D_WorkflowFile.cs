/*
 * Read-write wrapper over a data-class row with four columns, two strings and two ints. Each
 * getter calls GetValue and each setter calls SetValue with the same type name and label, so reads
 * and writes of a property address the same column.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class D_WorkflowFile : BaseDataClass {
        
        public D_WorkflowFile() {
            this._dataClassTypeGuid = new global::System.Guid("36e0672f-5c0f-43b6-93a2-c8c739ae1b8a");
        }
        
        public D_WorkflowFile(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("36e0672f-5c0f-43b6-93a2-c8c739ae1b8a");
        }
        
        public string FileDataId {
            get {
                return ((string)(this.GetValue("string", "FileDataId")));
            }
            set {
                this.SetValue("string", "FileDataId", value);
            }
        }
        
        /// <summary>
        /// Length is an int, so sizes above int.MaxValue (2,147,483,647) cannot be represented by
        /// this property.
        /// </summary>
        public int Length {
            get {
                return ((int)(this.GetValue("int", "Length")));
            }
            set {
                this.SetValue("int", "Length", value);
            }
        }
        
        public string Type {
            get {
                return ((string)(this.GetValue("string", "Type")));
            }
            set {
                this.SetValue("string", "Type", value);
            }
        }
        
        /// <summary>
        /// The type name passed to SetValue must stay identical to the one the getter uses, here
        /// "int", or the two directions stop addressing the column the same way.
        /// </summary>
        public int VersionNumber {
            get {
                return ((int)(this.GetValue("int", "VersionNumber")));
            }
            set {
                this.SetValue("int", "VersionNumber", value);
            }
        }
    }
}
