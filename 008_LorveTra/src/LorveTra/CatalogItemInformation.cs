/*
 * Wraps a catalog row as six typed properties that both read and write through the base class.
 * Getters call GetValue and cast the result; setters call SetValue with the same type tag and
 * field name. Both constructors stamp the same fixed type GUID into _dataClassTypeGuid.
 */
using System;
using System.Workflow;
using System.Web;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.ServiceProcess;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Components.Designer;
using Alvovio.Workflow.Components.Activities;

namespace LorveTra
{
	[Serializable]
	public class CatalogItemInformation : BaseDataClass
	{
		public CatalogItemInformation()
		{
			_dataClassTypeGuid=new Guid("71b204c3-3a26-4ff1-a04f-9cc2e151f400");
		}
		public CatalogItemInformation(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("71b204c3-3a26-4ff1-a04f-9cc2e151f400");
		}


		public global::System.String CatalogID
		{
			get
			{
				// The field name "Catalog ID" differs from the property name. The getter and
				// setter must keep the same spelling so that a write lands where the read looks.
				return (global::System.String)GetValue("string","Catalog ID");
			}
			set
			{
				SetValue("string","Catalog ID",value);
			}
		}

		public global::System.Guid CurrencyGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid","CurrencyGuid");
			}
			set
			{
				SetValue("Guid","CurrencyGuid",value);
			}
		}

		public global::System.String Description
		{
			get
			{
				return (global::System.String)GetValue("string","Description");
			}
			set
			{
				SetValue("string","Description",value);
			}
		}

		public global::System.Double ExchangeRate
		{
			get
			{
				// ExchangeRate is a double, a value type, so this getter cannot return null; a
				// null from GetValue fails at the cast instead of reading as 0.
				return (global::System.Double)GetValue("double","ExchangeRate");
			}
			set
			{
				SetValue("double","ExchangeRate",value);
			}
		}

		public global::System.Boolean Inactive
		{
			get
			{
				return (global::System.Boolean)GetValue("bool","Inactive");
			}
			set
			{
				SetValue("bool","Inactive",value);
			}
		}

		public global::System.Double UnitCost
		{
			get
			{
				return (global::System.Double)GetValue("double","Unit Cost");
			}
			set
			{
				SetValue("double","Unit Cost",value);
			}
		}

	}

}
