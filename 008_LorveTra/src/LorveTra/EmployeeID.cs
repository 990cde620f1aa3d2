/*
 * Wraps a row holding one read-write string, stored under the field name "Employee ID".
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
	public class EmployeeID : BaseDataClass
	{
		public EmployeeID()
		{
			_dataClassTypeGuid=new Guid("c894428c-90e6-487c-bc79-c3e9fed11a4c");
		}
		public EmployeeID(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("c894428c-90e6-487c-bc79-c3e9fed11a4c");
		}


		/// <summary>
		/// In C# a member cannot share the name of its enclosing class. That is why the property is
		/// called EmployeeID_Value while the field name stays "Employee ID".
		/// </summary>
		public global::System.String EmployeeID_Value
		{
			get
			{
				return (global::System.String)GetValue("string","Employee ID");
			}
			set
			{
				SetValue("string","Employee ID",value);
			}
		}

	}

}
