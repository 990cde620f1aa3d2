/*
 * Holds invoice fields as properties that both read and write. Each getter casts the result of
 * GetValue, and each setter passes the new value to SetValue under the same type tag and column
 * name. Both constructors set the type Guid after the base constructor, so an object built with or
 * without row data carries the same type id. A value round-trips only while the get and set name
 * the same column.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class InvoiceInformation : BaseDataClass
    {
        public InvoiceInformation() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("a0f51fcb-9203-4b74-bf8b-721d0829f959");
        }

        public InvoiceInformation(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("a0f51fcb-9203-4b74-bf8b-721d0829f959");
        }

		public string Attention
		{
			get
			{
                return ((string)GetValue("string","Attention"));
            }
            set
            {
                // The type tag and column name here mirror the getter's exactly; if one changes
                // without the other, the value written is no longer the one read back.
                SetValue("string","Attention", value);
            }
		}

		public string BillAddress
		{
			get
			{
                return ((string)GetValue("string","Bill Address"));
            }
            set
            {
                SetValue("string","Bill Address", value);
            }
		}

		public global::System.DateTime InvoiceDate
		{
			get
			{
                // If GetValue returns null for this column, the DateTime unbox throws rather than
                // giving a default date.
                return ((global::System.DateTime)GetValue("DateTime","Invoice Date"));
            }
            set
            {
                SetValue("DateTime","Invoice Date", value);
            }
		}

		public string InvoiceNumber
		{
			get
			{
                return ((string)GetValue("string","Invoice Number"));
            }
            set
            {
                SetValue("string","Invoice Number", value);
            }
		}

		public string ReferenceNumber
		{
			get
			{
                return ((string)GetValue("string","Reference Number"));
            }
            set
            {
                SetValue("string","Reference Number", value);
            }
		}

		public string ShipAddress
		{
			get
			{
                return ((string)GetValue("string","Ship Address"));
            }
            set
            {
                SetValue("string","Ship Address", value);
            }
		}

		public string Terms
		{
			get
			{
                return ((string)GetValue("string","Terms"));
            }
            set
            {
                SetValue("string","Terms", value);
            }
		}
	}
}
