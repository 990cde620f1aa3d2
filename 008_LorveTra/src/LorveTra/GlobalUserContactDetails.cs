/*
 * Read-write accessor for a BaseDataClass record of ten string columns. Each property's getter and
 * setter pass the same "string" tag and key to GetValue and SetValue, so a value set through a
 * property is addressed by the same key its getter reads. Both constructors assign the same type
 * GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class GlobalUserContactDetails : BaseDataClass
	{
		public GlobalUserContactDetails()
		{	
			_dataClassTypeGuid = new Guid("b819440f-ddac-4f72-a94d-0eb27aaf888f");
		}

		public GlobalUserContactDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("b819440f-ddac-4f72-a94d-0eb27aaf888f");
		}

		public string City
		{
			get
			{
				// Casting to string does not convert. A null result stays null, and a non-string
				// object throws InvalidCastException.
				return (string)GetValue("string", "City");
			}
			set
			{
				SetValue("string", "City", value);
			}
		}

		public string Country
		{
			get
			{
				return (string)GetValue("string", "Country");
			}
			set
			{
				SetValue("string", "Country", value);
			}
		}

		public string Facsimile
		{
			get
			{
				return (string)GetValue("string", "Facsimile");
			}
			set
			{
				SetValue("string", "Facsimile", value);
			}
		}

		public string HomeTelephone
		{
			get
			{
				return (string)GetValue("string", "Home Telephone");
			}
			set
			{
				SetValue("string", "Home Telephone", value);
			}
		}

		public string Mobile
		{
			get
			{
				return (string)GetValue("string", "Mobile");
			}
			set
			{
				SetValue("string", "Mobile", value);
			}
		}

		public string Pager
		{
			get
			{
				return (string)GetValue("string", "Pager");
			}
			set
			{
				SetValue("string", "Pager", value);
			}
		}

		public string POBox
		{
			get
			{
				// The key "PO Box" differs from the property name POBox. Both accessors must keep
				// the same key string, or they would address different columns.
				return (string)GetValue("string", "PO Box");
			}
			set
			{
				SetValue("string", "PO Box", value);
			}
		}

		public string State
		{
			get
			{
				return (string)GetValue("string", "State");
			}
			set
			{
				SetValue("string", "State", value);
			}
		}

		public string StreetAddress
		{
			get
			{
				return (string)GetValue("string", "Street Address");
			}
			set
			{
				SetValue("string", "Street Address", value);
			}
		}

		public string Zip
		{
			get
			{
				return (string)GetValue("string", "Zip");
			}
			set
			{
				SetValue("string", "Zip", value);
			}
		}
	}
}
