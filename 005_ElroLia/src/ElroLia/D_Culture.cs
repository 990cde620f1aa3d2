/*
 * Reads and writes five columns of one data class row, two strings and three ints, with each
 * getter and setter sharing one type tag and column name.
 */
using Alvovio.Workflow.Core.Model.ResourceModelService;
using Alvovio.Workflow.Core;
using System;
using JalteZa.Core;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService;
using Alvovio.Workflow.Components.Default;
namespace ElroLia {
    [Serializable]
    public class D_Culture : BaseDataClass {
        public D_Culture() { _dataClassTypeGuid = new Guid("9de7cb34-2460-4109-a5b7-7312488f44d2"); }
        public D_Culture(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("9de7cb34-2460-4109-a5b7-7312488f44d2"); }
		/// <summary>
		/// The property name differs from its column, "Culture", so a search by column name will
		/// not turn up this property.
		/// </summary>
		public string Culture_Value { get { return (string)GetValue("string", "Culture"); } set { SetValue("string", "Culture", value); } }
		/// <summary>
		/// Unboxing to int throws if GetValue returns null.
		/// </summary>
		public int LCID { get { return (int)GetValue("int", "LCID"); } set { SetValue("int", "LCID", value); } }
		public string ParentCulture { get { return (string)GetValue("string", "ParentCulture"); } set { SetValue("string", "ParentCulture", value); } }
		public int PrimaryLanguageId { get { return (int)GetValue("int", "PrimaryLanguageId"); } set { SetValue("int", "PrimaryLanguageId", value); } }
		public int SubLanguageId { get { return (int)GetValue("int", "SubLanguageId"); } set { SetValue("int", "SubLanguageId", value); } }
	}
}
