/*
 * Wraps a data class row of user profile fields as eleven read-write string properties. Each
 * getter calls the inherited GetValue with the type name "string" and the column caption, then
 * casts the result. Each setter passes the same type name, the same caption and the new value to
 * SetValue. Unlike the read-only classes beside it, assignments here are forwarded to SetValue.
 * Both constructors stamp the same type Guid after the base constructor has run.
 */
using System;
using System.Xml.Serialization;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia {
    [global::System.Serializable()]
    public class GlobalUserGeneralDetails : BaseDataClass {
        public GlobalUserGeneralDetails() : 
                base() {
            this._dataClassTypeGuid = new global::System.Guid("2a787bbb-f40a-49a3-9e47-b894d70fa572");
        }

        /// <summary>
        /// Wraps existing row data, which the getters read from and the setters pass values toward.
        /// </summary>
        public GlobalUserGeneralDetails(DataClassRowData data) : 
                base(data) {
            this._dataClassTypeGuid = new global::System.Guid("2a787bbb-f40a-49a3-9e47-b894d70fa572");
        }

        /// <summary>
        /// Getter and setter must use the identical caption string, or they would write one column
        /// and read another.
        /// </summary>
        public string Company {
            get {
                return ((string)(this.GetValue("string", "Company")));
            }
            set {
                this.SetValue("string", "Company", value);
            }
        }

        public string Department {
            get {
                return ((string)(this.GetValue("string", "Department")));
            }
            set {
                this.SetValue("string", "Department", value);
            }
        }

        /// <summary>
        /// Display Name is a separate column from Given Name and Surname, and nothing here derives
        /// it from the other two, so callers must keep them in step.
        /// </summary>
        public string DisplayName {
            get {
                return ((string)(this.GetValue("string", "Display Name")));
            }
            set {
                this.SetValue("string", "Display Name", value);
            }
        }

        public string Email {
            get {
                return ((string)(this.GetValue("string", "Email")));
            }
            set {
                this.SetValue("string", "Email", value);
            }
        }

        public string GivenName {
            get {
                return ((string)(this.GetValue("string", "Given Name")));
            }
            set {
                this.SetValue("string", "Given Name", value);
            }
        }

        public string Initials {
            get {
                return ((string)(this.GetValue("string", "Initials")));
            }
            set {
                this.SetValue("string", "Initials", value);
            }
        }

        public string JobTitle {
            get {
                return ((string)(this.GetValue("string", "Job Title")));
            }
            set {
                this.SetValue("string", "Job Title", value);
            }
        }

        public string OfficeLocation {
            get {
                return ((string)(this.GetValue("string", "Office Location")));
            }
            set {
                this.SetValue("string", "Office Location", value);
            }
        }

        public string OfficeTelephone {
            get {
                return ((string)(this.GetValue("string", "Office Telephone")));
            }
            set {
                this.SetValue("string", "Office Telephone", value);
            }
        }

        public string PersonalTitle {
            get {
                return ((string)(this.GetValue("string", "Personal Title")));
            }
            set {
                this.SetValue("string", "Personal Title", value);
            }
        }

        /// <summary>
        /// The string cast means a null stored value reads back as null, and assigning null is
        /// passed straight to SetValue.
        /// </summary>
        public string Surname {
            get {
                return ((string)(this.GetValue("string", "Surname")));
            }
            set {
                this.SetValue("string", "Surname", value);
            }
        }
    }
}
