/*
 * Wraps an installed-product row as five properties: one DateTime, one string and three Guids,
 * each read by field name through GetValue and cast. The setters are empty, and both constructors
 * stamp the same fixed type GUID.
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
	public class MSIProducts : BaseDataClass
	{
		public MSIProducts()
		{
			_dataClassTypeGuid=new Guid("237a621a-3f19-4866-ae84-c12060e8aebf");
		}
		public MSIProducts(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("237a621a-3f19-4866-ae84-c12060e8aebf");
		}


		public global::System.DateTime InstallDate
		{
			get
			{
				return (global::System.DateTime)GetValue("DateTime","InstallDate");
			}
			set
			{
			} 
		}

		public global::System.String Language
		{
			get
			{
				return (global::System.String)GetValue("string","Language");
			}
			set
			{
			}
		}

		public global::System.Guid MsiPackageCode
		{
			get
			{
				// MsiPackageCode and MsiProductCode are separate fields. Their getters differ only
				// in the name string they pass, and that string is what keeps the two Guids apart.
				return (global::System.Guid)GetValue("Guid","MsiPackageCode");
			}
			set
			{
			}
		}

		public global::System.Guid MsiProductCode
		{
			get
			{
				return (global::System.Guid)GetValue("Guid","MsiProductCode");
			}
			set
			{
			}
		}

		public global::System.Guid UserGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid","UserGuid");
			}
			set
			{
			}
		}

	}

}
