/*
 * Read-write accessor for a BaseDataClass record of four string columns. Each getter and setter
 * passes the "string" tag and a key equal to the property name to GetValue or SetValue. Both
 * constructors assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class SoftwareProductFilter : BaseDataClass
	{
		public SoftwareProductFilter()
		{	
			_dataClassTypeGuid = new Guid("f27b37c9-7896-4c26-a3a5-0ec51232c4d2");
		}

		public SoftwareProductFilter(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("f27b37c9-7896-4c26-a3a5-0ec51232c4d2");
		}

		public string CompanyFilter
		{
			get
			{
				return (string)GetValue("string", "CompanyFilter");
			}
			set
			{
				SetValue("string", "CompanyFilter", value);
			}
		}

		public string NameFilter
		{
			get
			{
				return (string)GetValue("string", "NameFilter");
			}
			set
			{
				SetValue("string", "NameFilter", value);
			}
		}

		public string SQLQueryFilter
		{
			get
			{
				// SQLQueryFilter is stored and returned as plain text; nothing here parses, checks
				// or runs it.
				return (string)GetValue("string", "SQLQueryFilter");
			}
			set
			{
				SetValue("string", "SQLQueryFilter", value);
			}
		}

		public string VersionFilter
		{
			get
			{
				return (string)GetValue("string", "VersionFilter");
			}
			set
			{
				SetValue("string", "VersionFilter", value);
			}
		}
	}
}
