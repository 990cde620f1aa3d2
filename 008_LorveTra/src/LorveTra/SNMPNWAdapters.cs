/*
 * Wraps one SNMP network-adapter row as nineteen properties: three strings and sixteen Int32
 * resource values covering DMA channels, interrupts, memory ranges and port ranges. Every getter
 * calls GetValue with a type tag and a field name and casts the result. Every setter is empty, so
 * the properties only reflect the row given to the constructor. Both constructors set
 * _dataClassTypeGuid to the same fixed GUID.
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
	public class SNMPNWAdapters : BaseDataClass
	{
		public SNMPNWAdapters()
		{
			_dataClassTypeGuid=new Guid("4e4b16c4-1de4-4d18-93aa-148a899fdecf");
		}
		public SNMPNWAdapters(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("4e4b16c4-1de4-4d18-93aa-148a899fdecf");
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

		public global::System.Int32 Devices
		{
			get
			{
				return (global::System.Int32)GetValue("int","Devices");
			}
			set
			{
			}
		}

		public global::System.Int32 DMA1
		{
			get
			{
				return (global::System.Int32)GetValue("int","DMA1");
			}
			set
			{
			}
		}

		public global::System.Int32 DMA2
		{
			get
			{
				return (global::System.Int32)GetValue("int","DMA2");
			}
			set
			{
			}
		}

		public global::System.String DriverDescription
		{
			get
			{
				return (global::System.String)GetValue("string","Driver Description");
			}
			set
			{
			}
		}

		public global::System.Int32 DriverMajorVersion
		{
			get
			{
				return (global::System.Int32)GetValue("int","Driver Major Version");
			}
			set
			{
			}
		}

		public global::System.Int32 DriverMinorVersion
		{
			get
			{
				return (global::System.Int32)GetValue("int","Driver Minor Version");
			}
			set
			{
			}
		}

		public global::System.String Index
		{
			get
			{
				// Index is read as a string even though most of its neighbours are Int32, so its
				// type tag "string" and its cast have to agree.
				return (global::System.String)GetValue("string","Index");
			}
			set
			{
			}
		}

		public global::System.Int32 Interrupt1
		{
			get
			{
				return (global::System.Int32)GetValue("int","Interrupt1");
			}
			set
			{
			}
		}

		public global::System.Int32 Interrupt2
		{
			get
			{
				return (global::System.Int32)GetValue("int","Interrupt2");
			}
			set
			{
			}
		}

		public global::System.Int32 Mem1
		{
			get
			{
				// Mem1 and Mem1Len are separate fields read independently, and this class does no
				// range arithmetic. A start of 0xD0000 and a length of 0x10000 come back as two
				// unrelated ints.
				return (global::System.Int32)GetValue("int","Mem1");
			}
			set
			{
			}
		}

		public global::System.Int32 Mem1Len
		{
			get
			{
				return (global::System.Int32)GetValue("int","Mem1 Len");
			}
			set
			{
			}
		}

		public global::System.Int32 Mem2
		{
			get
			{
				return (global::System.Int32)GetValue("int","Mem2");
			}
			set
			{
			}
		}

		public global::System.Int32 Mem2Len
		{
			get
			{
				return (global::System.Int32)GetValue("int","Mem2 Len");
			}
			set
			{
			}
		}

		public global::System.Int32 Port1
		{
			get
			{
				// Port ranges follow the same pairing as memory: Port1 goes with "Port1 Len" and
				// Port2 with "Port2 Len", and the length field names carry a space.
				return (global::System.Int32)GetValue("int","Port1");
			}
			set
			{
			}
		}

		public global::System.Int32 Port1Len
		{
			get
			{
				return (global::System.Int32)GetValue("int","Port1 Len");
			}
			set
			{
			}
		}

		public global::System.Int32 Port2
		{
			get
			{
				return (global::System.Int32)GetValue("int","Port2");
			}
			set
			{
			}
		}

		public global::System.Int32 Port2Len
		{
			get
			{
				return (global::System.Int32)GetValue("int","Port2 Len");
			}
			set
			{
			}
		}

		public global::System.Int32 Slot
		{
			get
			{
				// Slot is the last of the Int32 fields, and like the others its cast fails on a
				// null value rather than giving 0.
				return (global::System.Int32)GetValue("int","Slot");
			}
			set
			{
			}
		}

	}

}
