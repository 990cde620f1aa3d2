/*
 * Exposes one data row as typed string properties built on BaseDataClass. Both constructors set
 * _dataClassTypeGuid to the same fixed GUID, and each getter fetches its value through GetValue
 * with a type tag and a field name. Every setter is empty, so assignments change nothing and
 * values arrive only through the row given to the constructor.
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
	public class AccessControlListsWindows : BaseDataClass
	{
		public AccessControlListsWindows()
		{
			_dataClassTypeGuid=new Guid("2b782a47-5e2e-4aee-a35a-2769910f3feb");
		}
		/// <summary>
		/// The base constructor runs before this body, so this GUID replaces whatever base(data)
		/// may have set.
		/// </summary>
		public AccessControlListsWindows(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("2b782a47-5e2e-4aee-a35a-2769910f3feb");
		}


		public global::System.String Domain
		{
			get
			{
				return (global::System.String)GetValue("string","Domain");
			}
			set
			{
			}
		}

		public global::System.String InstanceID
		{
			get
			{
				// The field name picks the value, not the property name, so "Instance ID" keeps
				// its space.
				return (global::System.String)GetValue("string","Instance ID");
			}
			set
			{
			}
		}

		public global::System.String ResourceType
		{
			get
			{
				return (global::System.String)GetValue("string","Resource Type");
			}
			set
			{
			}
		}

		public global::System.String ShareName
		{
			get
			{
				return (global::System.String)GetValue("string","Share Name");
			}
			set
			{
			}
		}

		public global::System.String SharePermission
		{
			get
			{
				return (global::System.String)GetValue("string","Share Permission");
			}
			set
			{
			}
		}

		public global::System.String User
		{
			get
			{
				return (global::System.String)GetValue("string","User");
			}
			set
			{
			}
		}

	}

}
