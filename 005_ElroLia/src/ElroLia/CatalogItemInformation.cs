/*
 * Reads and writes six columns of one data class row: every getter calls GetValue and every setter
 * calls SetValue with the same type tag and column name, so a value that is set is read back from
 * the same column.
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
    public class CatalogItemInformation : BaseDataClass {
        public CatalogItemInformation() { _dataClassTypeGuid = new Guid("71b204c3-3a26-4ff1-a04f-9cc2e151f400"); }
        public CatalogItemInformation(DataClassRowData data) : base(data) { _dataClassTypeGuid = new Guid("71b204c3-3a26-4ff1-a04f-9cc2e151f400"); }
		/// <summary>
		/// Property names keep the leading underscore of their column names, so the literal and the
		/// property stay identical.
		/// </summary>
		public Guid _CurrencyGuid { get { return (Guid)GetValue("Guid", "_CurrencyGuid"); } set { SetValue("Guid", "_CurrencyGuid", value); } }
		public string _ExchangeRate { get { return (string)GetValue("string", "_ExchangeRate"); } set { SetValue("string", "_ExchangeRate", value); } }
		public string CatalogID { get { return (string)GetValue("string", "Catalog ID"); } set { SetValue("string", "Catalog ID", value); } }
		public string Description { get { return (string)GetValue("string", "Description"); } set { SetValue("string", "Description", value); } }
		public string Inactive { get { return (string)GetValue("string", "Inactive"); } set { SetValue("string", "Inactive", value); } }
		/// <summary>
		/// Stored as a string, so arithmetic on the cost needs parsing; the setter passes the text
		/// unchanged to SetValue.
		/// </summary>
		public string UnitCost { get { return (string)GetValue("string", "Unit Cost"); } set { SetValue("string", "Unit Cost", value); } }
	}
}
