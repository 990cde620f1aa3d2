/*
 * Exposes a row of adapter figures as typed read accessors over the inherited GetValue; units live
 * only in the column names, such as bytes and hertz, and no getter converts them. Both
 * constructors set the same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class DisplayController : BaseDataClass
	{

		public DisplayController() : base()
		{
			_dataClassTypeGuid = new Guid("5dc7d6c5-4405-4dff-8900-0d3c3e6f6c0c");
		}

		public DisplayController(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("5dc7d6c5-4405-4dff-8900-0d3c3e6f6c0c");
		}

		///<summary>
		/// Adapter RAM (Bytes)
		///</summary>
		public int AdapterRAMBytes
		{
			get
			{
                // The parenthesised unit is part of the column key, so the string must include
                // "(Bytes)" exactly as written.
                return ((global::System.Int32)GetValue("int", "Adapter RAM (Bytes)"));
			}
			set
			{
			}
		}
		///<summary>
		/// Device ID
		///</summary>
		public string DeviceID
		{
			get
			{
                return ((global::System.String)GetValue("string", "Device ID"));
			}
			set
			{
			}
		}
		///<summary>
		/// Max Memory Supported (Bytes)
		///</summary>
		public int MaxMemorySupportedBytes
		{
			get
			{
                return ((global::System.Int32)GetValue("int", "Max Memory Supported (Bytes)"));
			}
			set
			{
			}
		}
		///<summary>
		/// Max Refresh Rate (Hertz)
		///</summary>
		public int MaxRefreshRateHertz
		{
			get
			{
                // A null refresh rate throws on the Int32 cast instead of reading as zero.
                return ((global::System.Int32)GetValue("int", "Max Refresh Rate (Hertz)"));
			}
			set
			{
			}
		}
		///<summary>
		/// Video Processor
		///</summary>
		public string VideoProcessor
		{
			get
			{
                return ((global::System.String)GetValue("string", "Video Processor"));
			}
			set
			{
			}
		}
	}
}
