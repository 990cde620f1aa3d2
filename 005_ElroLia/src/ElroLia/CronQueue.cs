/*
 * Presents one schedule entry from a data class row: a command, the user name, five timing fields
 * and an integer entry index. The timing fields are strings, so values are returned exactly as
 * stored, without validation or parsing. Each getter calls the inherited GetValue with a type name
 * and caption, and every setter is empty.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class CronQueue : BaseDataClass {
        public CronQueue() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("5d9d23c6-8e0f-7cce-81be-7252c77de122");
        }

        public CronQueue(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("5d9d23c6-8e0f-7cce-81be-7252c77de122");
        }

        public string Command {
            get {
                return ((string)(this.GetValue("string", "Command")));
            }
            set {
            }
        }

        /// <summary>
        /// The caption keeps the lower-case "of" of the stored column name, unlike the property
        /// name.
        /// </summary>
        public string DayOfMonth {
            get {
                return ((string)(this.GetValue("string", "Day of Month")));
            }
            set {
            }
        }

        public string DayOfWeek {
            get {
                return ((string)(this.GetValue("string", "Day of Week")));
            }
            set {
            }
        }

        /// <summary>
        /// This is the only value-type property here, and the int cast throws if GetValue returns
        /// null or a box that is not an int.
        /// </summary>
        public int EntryIndex {
            get {
                return ((int)(this.GetValue("int", "Entry Index")));
            }
            set {
            }
        }

        public string Hour {
            get {
                return ((string)(this.GetValue("string", "Hour")));
            }
            set {
            }
        }

        public string Minute {
            get {
                return ((string)(this.GetValue("string", "Minute")));
            }
            set {
            }
        }

        public string Month {
            get {
                return ((string)(this.GetValue("string", "Month")));
            }
            set {
            }
        }

        public string UserName {
            get {
                return ((string)(this.GetValue("string", "User Name")));
            }
            set {
            }
        }
    }
}
