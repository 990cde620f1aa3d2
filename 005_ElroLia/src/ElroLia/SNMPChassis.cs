/*
 * Maps a data class row about chassis modules to fifteen typed properties, eleven strings and four
 * ints. Each is read by the inherited GetValue with its type name and column caption and cast to
 * the property type. Every setter is empty, so the class only reads. Both constructors set the
 * same type Guid after the base constructor has run.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class SNMPChassis : BaseDataClass {
        public SNMPChassis() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("79975916-488b-433b-9503-60e2b79075f7");
        }

        public SNMPChassis(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("79975916-488b-433b-9503-60e2b79075f7");
        }

        public string AssetID {
            get {
                return ((string)(this.GetValue("string", "Asset ID")));
            }
            set {
            }
        }

        public string Class {
            get {
                return ((string)(this.GetValue("string", "Class")));
            }
            set {
            }
        }

        public string Description {
            get {
                return ((string)(this.GetValue("string", "Description")));
            }
            set {
            }
        }

        /// <summary>
        /// FW, HW and SW are read under captions equal to their property names.
        /// </summary>
        public string FW {
            get {
                return ((string)(this.GetValue("string", "FW")));
            }
            set {
            }
        }

        public string HW {
            get {
                return ((string)(this.GetValue("string", "HW")));
            }
            set {
            }
        }

        /// <summary>
        /// IsChassis is an int, not a bool, so callers test it numerically. The getter does no
        /// conversion, and the unboxing cast throws on null.
        /// </summary>
        public int IsChassis {
            get {
                return ((int)(this.GetValue("int", "IsChassis")));
            }
            set {
            }
        }

        /// <summary>
        /// The caption here is "MacAddress" without a space, unlike "Asset ID" or "Serial Number",
        /// so each caption must be copied exactly.
        /// </summary>
        public string MacAddress {
            get {
                return ((string)(this.GetValue("string", "MacAddress")));
            }
            set {
            }
        }

        public string Manufacturer {
            get {
                return ((string)(this.GetValue("string", "Manufacturer")));
            }
            set {
            }
        }

        public string Model {
            get {
                return ((string)(this.GetValue("string", "Model")));
            }
            set {
            }
        }

        /// <summary>
        /// Module Index and Switch Index are separate int columns, each read and unboxed on its
        /// own.
        /// </summary>
        public int ModuleIndex {
            get {
                return ((int)(this.GetValue("int", "Module Index")));
            }
            set {
            }
        }

        public string Name {
            get {
                return ((string)(this.GetValue("string", "Name")));
            }
            set {
            }
        }

        /// <summary>
        /// Ports is stored as an int, and a null value would make the cast throw.
        /// </summary>
        public int Ports {
            get {
                return ((int)(this.GetValue("int", "Ports")));
            }
            set {
            }
        }

        public string SerialNumber {
            get {
                return ((string)(this.GetValue("string", "Serial Number")));
            }
            set {
            }
        }

        public string SW {
            get {
                return ((string)(this.GetValue("string", "SW")));
            }
            set {
            }
        }

        public int SwitchIndex {
            get {
                return ((int)(this.GetValue("int", "Switch Index")));
            }
            set {
            }
        }
    }
}
