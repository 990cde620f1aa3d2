/*
 * Typed view over a BaseDataClass record. Both constructors set the same type GUID, and Role reads
 * the "Role" value through GetValue and casts it to string.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class AeXACRoles : BaseDataClass
	{
		public AeXACRoles()
		{	
			_dataClassTypeGuid = new Guid("c961bfd7-07dc-40fb-b216-34b86dd20d82");
		}

		public AeXACRoles(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("c961bfd7-07dc-40fb-b216-34b86dd20d82");
		}

		public string Role
		{
			get
			{
				return (string)GetValue("string", "Role");
			}
			set
			{
				
			}
		}
	}
}
