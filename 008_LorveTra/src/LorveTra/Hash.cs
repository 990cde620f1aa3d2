/*
 * Wraps a row holding an algorithm Guid and a hash string; both are read-only in effect because
 * their setters are empty.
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
	public class Hash : BaseDataClass
	{
		public Hash()
		{
			_dataClassTypeGuid=new Guid("4d7c8bff-22c3-40f6-8f95-6410ebd4c1d9");
		}
		public Hash(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("4d7c8bff-22c3-40f6-8f95-6410ebd4c1d9");
		}


		public global::System.Guid AlgorithmGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid","AlgorithmGuid");
			}
			set
			{
			}
		}

		/// <summary>
		/// The class is named Hash and a member may not share that name, so the property is
		/// Hash_Value while the field it reads stays "Hash".
		/// </summary>
		public global::System.String Hash_Value
		{
			get
			{
				return (global::System.String)GetValue("string","Hash");
			}
			set
			{
			}
		}

	}

}
