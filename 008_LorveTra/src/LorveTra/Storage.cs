/*
 * Presents a storage device row as typed read accessors over the inherited GetValue, with units
 * carried only in column names and both constructors setting one fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class Storage : BaseDataClass
	{

		public Storage() : base()
		{
			_dataClassTypeGuid = new Guid("f329f7b2-df19-43df-a914-2333a1ae5f51");
		}

		public Storage(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("f329f7b2-df19-43df-a914-2333a1ae5f51");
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
		/// Interface Type
		///</summary>
		public string InterfaceType
		{
			get
			{
                return ((global::System.String)GetValue("string", "Interface Type"));
			}
			set
			{
			}
		}
		///<summary>
		/// Max Media Size (Kilobytes)
		///</summary>
		public int MaxMediaSizeKilobytes
		{
			get
			{
                // The key includes "(Kilobytes)"; the value is returned as stored with no
                // conversion to bytes, so 512 here means 512 kilobytes by that label.
                return ((global::System.Int32)GetValue("int", "Max Media Size (Kilobytes)"));
			}
			set
			{
			}
		}
		///<summary>
		/// Media Type
		///</summary>
		public int MediaType
		{
			get
			{
                // Media Type is an integer code returned as is; no mapping to names happens here.
                return ((global::System.Int32)GetValue("int", "Media Type"));
			}
			set
			{
			}
		}
		///<summary>
		/// Serial Number
		///</summary>
		public string SerialNumber
		{
			get
			{
                return ((global::System.String)GetValue("string", "Serial Number"));
			}
			set
			{
			}
		}
	}
}
