/*
 * Wraps an SNMP device row as four properties, one Int32 and three strings, each read by field
 * name through GetValue. The setters are empty, and both constructors stamp the fixed type GUID.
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
	public class DeviceSNMPInfo : BaseDataClass
	{
		public DeviceSNMPInfo()
		{
			_dataClassTypeGuid=new Guid("b4af2c88-82ed-4432-8bc2-a35debc20fb3");
		}
		public DeviceSNMPInfo(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid=new Guid("b4af2c88-82ed-4432-8bc2-a35debc20fb3");
		}


		public global::System.Int32 DefaultVLANIndex
		{
			get
			{
				// DefaultVLANIndex is the only value-type property here, so it is the one whose
				// cast fails on a null value instead of passing it through.
				return (global::System.Int32)GetValue("int","Default VLAN Index");
			}
			set
			{
			}
		}

		public global::System.String SystemName
		{
			get
			{
				return (global::System.String)GetValue("string","System Name");
			}
			set
			{
			}
		}

		public global::System.String SystemObjectID
		{
			get
			{
				return (global::System.String)GetValue("string","System Object ID");
			}
			set
			{
			}
		}

		public global::System.String VLANDomainName
		{
			get
			{
				return (global::System.String)GetValue("string","VLAN Domain Name");
			}
			set
			{
			}
		}

	}

}
