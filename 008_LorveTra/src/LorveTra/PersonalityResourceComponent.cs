/*
 * Gives read-write typed access to one data-class row with CommandLine and Location strings and a
 * CreationDate DateTime. Each property maps to a column of the same name through GetValue and
 * SetValue, using a matching type name in both directions.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Core;


namespace LorveTra
{
    [global::System.Serializable()]
    public class PersonalityResourceComponent : BaseDataClass {
        
        public PersonalityResourceComponent() {
            this._dataClassTypeGuid = new global::System.Guid("81edc8dd-c6fe-4a7b-bf2c-3603ac22d2cf");
        }
        
        public PersonalityResourceComponent(global::Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("81edc8dd-c6fe-4a7b-bf2c-3603ac22d2cf");
        }
        
        /// <summary>
        /// CommandLine is stored as given, with no quoting or splitting into arguments here.
        /// </summary>
        public string CommandLine {
            get {
                return ((string)(this.GetValue("string", "CommandLine")));
            }
            set {
                this.SetValue("string", "CommandLine", value);
            }
        }
        
        /// <summary>
        /// DateTime is a value type, so the getter's unboxing cast throws if GetValue returns null,
        /// and the setter can never pass null.
        /// </summary>
        public global::System.DateTime CreationDate {
            get {
                return ((global::System.DateTime)(this.GetValue("DateTime", "CreationDate")));
            }
            set {
                this.SetValue("DateTime", "CreationDate", value);
            }
        }
        
        public string Location {
            get {
                return ((string)(this.GetValue("string", "Location")));
            }
            set {
                this.SetValue("string", "Location", value);
            }
        }
    }
}
