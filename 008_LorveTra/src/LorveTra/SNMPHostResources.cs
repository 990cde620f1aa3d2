/*
 * Wraps an SNMP host-resources row as three Int32 counts, a DateTime and a string, each read by
 * field name through GetValue and cast. The setters are empty, and both constructors set the same
 * fixed type GUID.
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
	public class SNMPHostResources : BaseDataClass
	{
		public SNMPHostResources()
		{
			_dataClassTypeGuid=new Guid("98cf94f7-214b-4f6d-9920-05d05102057e");
		}
		public SNMPHostResources(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("98cf94f7-214b-4f6d-9920-05d05102057e");
		}


		public global::System.Int32 MemorySize
		{
			get
			{
				// "Memory Size" is cast to Int32, so it cannot come back as null and is limited to
				// the Int32 range.
				return (global::System.Int32)GetValue("int","Memory Size");
			}
			set
			{
			}
		}

		public global::System.Int32 NumberOfProcesses
		{
			get
			{
				return (global::System.Int32)GetValue("int","Number of Processes");
			}
			set
			{
			}
		}

		public global::System.Int32 NumberOfUsers
		{
			get
			{
				return (global::System.Int32)GetValue("int","Number of Users");
			}
			set
			{
			}
		}

		public global::System.DateTime SystemDate
		{
			get
			{
				return (global::System.DateTime)GetValue("DateTime","System Date");
			}
			set
			{
			} 
		}

		public global::System.String UpTime
		{
			get
			{
				// Up Time comes back as a string, not a TimeSpan, so callers receive the stored
				// text unparsed.
				return (global::System.String)GetValue("string","Up Time");
			}
			set
			{
			}
		}

	}

}
