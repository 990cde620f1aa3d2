using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  StorageToDiskPartition
	/// Structure Type Guid:  47b4fa83-9a13-43fe-9142-786d8cb46348
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class StorageToDiskPartition : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the StorageToDiskPartition type GUID.
		/// </summary>
		public StorageToDiskPartition()
		{
			_dataClassTypeGuid = new global::System.Guid("47b4fa83-9a13-43fe-9142-786d8cb46348");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID assignment overrides the base value.
		/// </summary>
		public StorageToDiskPartition(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("47b4fa83-9a13-43fe-9142-786d8cb46348");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Antecedent
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: MultiColumnPartition.
		/// </summary>
		public string Antecedent
		{
			get
			{
				// Both ends of the link are plain strings. No lookup of the referenced objects
				// happens here.
				return (string)GetValue("string", "Antecedent");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Dependent
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: Partition, disk logical device).
		/// </summary>
		public string Dependent
		{
			get
			{
				return (string)GetValue("string", "Dependent");
			}
			set
			{
			}
		}
		#endregion
	}
}
