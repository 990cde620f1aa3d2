/*
 * Wraps a data-class row holding one "Comment" string column that can be both read and written,
 * through GetValue and SetValue with the same type name and label.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class Comment : BaseDataClass {
        
        public Comment() {
            this._dataClassTypeGuid = new global::System.Guid("3cf98cb3-07b7-4ea8-aa4c-175205d921d5");
        }
        
        public Comment(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("3cf98cb3-07b7-4ea8-aa4c-175205d921d5");
        }
        
        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property is Comment_Value
        /// while the column label stays "Comment".
        /// </summary>
        public string Comment_Value {
            get {
                return ((string)(this.GetValue("string", "Comment")));
            }
            set {
                this.SetValue("string", "Comment", value);
            }
        }
    }
}
