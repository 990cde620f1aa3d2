/*
 * Wraps a department contact row in three writable string properties. Each getter reads a named
 * field through GetValue, and each setter adds or overwrites that field through SetValue and marks
 * the object Dirty.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains contacts details for a department.
    /// </summary>
    [Serializable()]
    public class DepartmentDetails : BaseDataClass
    {
        /// <summary>
        /// Creates an empty row, so all three getters return SafeValue's result for null until they
        /// are set.
        /// </summary>
        public DepartmentDetails()
            : base()
        {
            _dataClassTypeGuid = new Guid("06e65e9a-ff46-46cc-9d9a-ae123ecf24db");
        }

        public DepartmentDetails(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("06e65e9a-ff46-46cc-9d9a-ae123ecf24db");
        }

        /// <summary>
        /// Department contact e-mail address.
        /// </summary>
        public string Email
        {
            // The stored field name is "E-mail" with a hyphen, not the property name Email.
            get { return ((string)(GetValue("string","E-mail"))); }
            set { SetValue("string", "E-mail", value); }
        }

        /// <summary>
        /// Department contact fax number.
        /// </summary>
        public string Fax
        {
            get { return ((string)(GetValue("string","Fax"))); }
            set { SetValue("string", "Fax", value); }
        }

        /// <summary>
        /// Department contact phone number.
        /// </summary>
        public string Telephone
        {
            get { return ((string)(GetValue("string","Telephone"))); }
            set { SetValue("string", "Telephone", value); }
        }

    }

}
