/*
 * Wraps a network interface row as twelve properties, seven of them Int32 and five of them
 * strings. Each one is fetched from the row by field name through GetValue and then cast. Both
 * constructors set the same fixed type GUID into _dataClassTypeGuid. Every setter is empty, so the
 * row passed to the constructor is the only source of values.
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
	public class DeviceNetworkInterface : BaseDataClass
	{
		public DeviceNetworkInterface()
		{
			_dataClassTypeGuid=new Guid("6ce7d673-91f3-4af9-a181-a7ca1ad71512");
		}
		public DeviceNetworkInterface(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("6ce7d673-91f3-4af9-a181-a7ca1ad71512");
		}


		public global::System.Int32 AdminStatus
		{
			get
			{
				// AdminStatus is Int32, a value type, so a null from GetValue fails at this cast
				// instead of reading as 0.
				return (global::System.Int32)GetValue("int","Admin Status");
			}
			set
			{
			}
		}

		public global::System.String Alias
		{
			get
			{
				return (global::System.String)GetValue("string","Alias");
			}
			set
			{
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
			}
		}

		public global::System.Int32 Duplex
		{
			get
			{
				return (global::System.Int32)GetValue("int","Duplex");
			}
			set
			{
			}
		}

		public global::System.Int32 InterfaceIndex
		{
			get
			{
				// The field "Interface Index", with its space, backs InterfaceIndex; changing that
				// string changes which field is read.
				return (global::System.Int32)GetValue("int","Interface Index");
			}
			set
			{
			}
		}

		public global::System.String MACAddress
		{
			get
			{
				// The MAC address comes back as a string in whatever format the row holds, and
				// this getter does not parse or reformat it.
				return (global::System.String)GetValue("string","MAC Address");
			}
			set
			{
			}
		}

		public global::System.Int32 MTU
		{
			get
			{
				return (global::System.Int32)GetValue("int","MTU");
			}
			set
			{
			}
		}

		public global::System.String Name
		{
			get
			{
				return (global::System.String)GetValue("string","Name");
			}
			set
			{
			}
		}

		public global::System.Int32 OperatorStatus
		{
			get
			{
				return (global::System.Int32)GetValue("int","Operator Status");
			}
			set
			{
			}
		}

		public global::System.Int32 Speed
		{
			get
			{
				return (global::System.Int32)GetValue("int","Speed");
			}
			set
			{
			}
		}

		public global::System.Int32 Type
		{
			get
			{
				return (global::System.Int32)GetValue("int","Type");
			}
			set
			{
			}
		}

		public global::System.String VirtualMACAddress
		{
			get
			{
				return (global::System.String)GetValue("string","Virtual MAC Address");
			}
			set
			{
			}
		}

	}

}
