/*
 * Presents a stored row of machine details as typed read accessors over the inherited GetValue,
 * with both constructors setting one fixed data-class id after the base is initialized.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class ComputerSystem : BaseDataClass
	{

		public ComputerSystem() : base()
		{
			_dataClassTypeGuid = new Guid("92b33751-47c5-4b5c-9deb-9b202f055871");
		}

		public ComputerSystem(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("92b33751-47c5-4b5c-9deb-9b202f055871");
		}

		///<summary>
		/// Device ID
		///</summary>
		public string DeviceID
		{
			get
			{
                // Device ID is a string key; the spaced name is matched exactly.
                return ((global::System.String)GetValue("string", "Device ID"));
			}
			set
			{
			}
		}
		///<summary>
		/// Identifying Number
		///</summary>
		public string IdentifyingNumber
		{
			get
			{
                return ((global::System.String)GetValue("string", "Identifying Number"));
			}
			set
			{
			}
		}
		///<summary>
		/// Number Of Processors
		///</summary>
		public int NumberOfProcessors
		{
			get
			{
                // A null processor count makes the Int32 cast throw, so callers see an exception
                // rather than zero for a missing value.
                return ((global::System.Int32)GetValue("int", "Number Of Processors"));
			}
			set
			{
			}
		}
		///<summary>
		/// Total Physical Memory (Bytes)
		///</summary>
		public int TotalPhysicalMemoryBytes
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Total Physical Memory (Bytes)"));
			}
			set
			{
			}
		}
	}
}
