/*
 * Typed read accessor over a BaseDataClass record of five columns: three int, one string and one
 * Guid. Each value is read by type tag and key through GetValue and cast. Both constructors assign
 * the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class SoftwareDeliverySummary : BaseDataClass
	{
		public SoftwareDeliverySummary()
		{	
			_dataClassTypeGuid = new Guid("2842e137-2825-4c23-9e78-46cdde995447");
		}

		public SoftwareDeliverySummary(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("2842e137-2825-4c23-9e78-46cdde995447");
		}

		public string DeliveryName
		{
			get
			{
				return (string)GetValue("string", "DeliveryName");
			}
			set
			{
				
			}
		}

		public int Failed
		{
			get
			{
				// Failed, NotReported and Succeeded are read separately, and no total or ratio is
				// computed here.
				return (int)GetValue("int", "Failed");
			}
			set
			{
				
			}
		}

		public int NotReported
		{
			get
			{
				return (int)GetValue("int", "NotReported");
			}
			set
			{
				
			}
		}

		public Guid NSGuid
		{
			get
			{
				return (Guid)GetValue("Guid", "NSGuid");
			}
			set
			{
				
			}
		}

		public int Succeeded
		{
			get
			{
				return (int)GetValue("int", "Succeeded");
			}
			set
			{
				
			}
		}
	}
}
