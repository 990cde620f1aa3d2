/*
 * Reads one row of a data class through an int level and a string name, both via the inherited
 * GetValue with a matching cast; setters ignore assignments, and both constructors set one fixed
 * GUID in _dataClassTypeGuid.
 */
namespace ElroLia {
    using Alvovio.Workflow.Core.ResourceModelService;
    using global::System;

    [Serializable()]
    public class SeverityRatingLevel : BaseDataClass {

        public SeverityRatingLevel() {
            _dataClassTypeGuid = new global::System.Guid("ef8a99ff-b0b6-4d12-96c5-c0707a882e9f");
        }

        public SeverityRatingLevel(DataClassRowData data) : 
                base(data) {
            _dataClassTypeGuid = new global::System.Guid("ef8a99ff-b0b6-4d12-96c5-c0707a882e9f");
        }
        /// <summary>
        /// 0 - Informational 1 - Low 2 - Medium 3 - High 4 - Critical
        /// </summary>
        public int SeverityLevel {
            get {
                // The stored int is returned unchecked: a 7 comes back as 7, outside the
                // documented levels, and a null throws NullReferenceException.
                return ((int)(this.GetValue("int", "SeverityLevel")));
            }
            set {
            }
        }
        /// <summary>
        /// The unlocalized/localized name of the severity level.
        /// </summary>
        public string SeverityName {
            get {
                return ((string)(this.GetValue("string", "SeverityName")));
            }
            set {
            }
        }
    }
}
