/*
 * Read-write accessor for a BaseDataClass record of three Guid columns. Each getter and setter
 * passes the "Guid" tag and the property's key to GetValue or SetValue. Both constructors assign
 * the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class PMHierarchyInstalledCulture : BaseDataClass
	{
		public PMHierarchyInstalledCulture()
		{	
			_dataClassTypeGuid = new Guid("915ae66c-ccc7-4cf8-9253-e8e3cd77c55b");
		}

		public PMHierarchyInstalledCulture(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("915ae66c-ccc7-4cf8-9253-e8e3cd77c55b");
		}

		public Guid CultureGuid
		{
			get
			{
				return (Guid)GetValue("Guid", "CultureGuid");
			}
			set
			{
				SetValue("Guid", "CultureGuid", value);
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
				SetValue("Guid", "NSGuid", value);
			}
		}

		public Guid ParentNSGuid
		{
			get
			{
				// Unboxing a null result to Guid throws NullReferenceException rather than
				// yielding Guid.Empty.
				return (Guid)GetValue("Guid", "ParentNSGuid");
			}
			set
			{
				SetValue("Guid", "ParentNSGuid", value);
			}
		}
	}
}
