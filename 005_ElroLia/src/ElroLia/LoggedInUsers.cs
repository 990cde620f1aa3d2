/*
 * Reads one row of a data class through six string properties whose uppercase names equal their
 * column labels, each getter calling the inherited GetValue with "string" and casting, so nulls
 * pass through as null. Setters discard assigned values. Both constructors store the same fixed
 * GUID in _dataClassTypeGuid.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class LoggedInUsers : BaseDataClass {

        public LoggedInUsers() {
            _dataClassTypeGuid = new global::System.Guid("4369526f-6efa-f36f-3383-84aa91260e0e");
        }

        public LoggedInUsers(DataClassRowData data) : 
                base(data) {
            // Set after base(data); must equal the parameterless constructor's GUID.
            _dataClassTypeGuid = new global::System.Guid("4369526f-6efa-f36f-3383-84aa91260e0e");
        }
        /// <summary>
        /// FROM
        /// </summary>
        public string FROM {
            get {
                // FROM is an ordinary identifier in C#, since the language reserves only lowercase
                // keywords such as from in query syntax.
                return ((string)(this.GetValue("string", "FROM")));
            }
            set {
            }
        }
        /// <summary>
        /// IDLETIME
        /// </summary>
        public string IDLETIME {
            get {
                return ((string)(this.GetValue("string", "IDLETIME")));
            }
            set {
            }
        }
        /// <summary>
        /// LOGINTIME
        /// </summary>
        public string LOGINTIME {
            get {
                // LOGINTIME and IDLETIME are plain strings, so any time arithmetic depends on the
                // caller parsing them in a format this class does not fix.
                return ((string)(this.GetValue("string", "LOGINTIME")));
            }
            set {
            }
        }
        /// <summary>
        /// PROCESS
        /// </summary>
        public string PROCESS {
            get {
                return ((string)(this.GetValue("string", "PROCESS")));
            }
            set {
            }
        }
        /// <summary>
        /// TTY
        /// </summary>
        public string TTY {
            get {
                return ((string)(this.GetValue("string", "TTY")));
            }
            set {
            }
        }
        /// <summary>
        /// USER
        /// </summary>
        public string USER {
            get {
                return ((string)(this.GetValue("string", "USER")));
            }
            set {
            }
        }
    }
}
