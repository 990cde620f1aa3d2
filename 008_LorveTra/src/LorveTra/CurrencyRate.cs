/*
 * Wraps a data row holding one double, Rate, which reads and writes through the base class's
 * GetValue and SetValue under the field name "Rate".
 */
using System;
using System.Workflow;
using System.Web;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.ServiceProcess;
using Alvovio.Workflow.Core.ResourceModelService7;
using Alvovio.Workflow.Components.Designer;
using Alvovio.Workflow.Components.Activities;

namespace LorveTra
{
	[Serializable]
	public class CurrencyRate : BaseDataClass
	{
		public CurrencyRate()
		{
			// The same GUID literal appears in the other constructor, and the two must match so
			// that instances built either way carry one type GUID.
			_dataClassTypeGuid=new Guid("a8ed88a4-c90c-4abb-a678-19f0e8756c33");
		}
		public CurrencyRate(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("a8ed88a4-c90c-4abb-a678-19f0e8756c33");
		}


		public global::System.Double Rate
		{
			get
			{
				return (global::System.Double)GetValue("double","Rate");
			}
			set
			{
				SetValue("double","Rate",value);
			}
		}

	}

}
