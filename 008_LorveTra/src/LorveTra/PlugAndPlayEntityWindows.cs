/*
 * Maps a device row to three string getters that read by column name through the inherited
 * GetValue, with both constructors setting one fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class PlugAndPlayEntityWindows : BaseDataClass
	{

		public PlugAndPlayEntityWindows() : base()
		{
			_dataClassTypeGuid = new Guid("d66c2e2c-d969-43ec-9200-ea400625a758");
		}

		public PlugAndPlayEntityWindows(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("d66c2e2c-d969-43ec-9200-ea400625a758");
		}

		///<summary>
		/// Class Guid
		///</summary>
		public string ClassGuid
		{
			get
			{
                // Class Guid is read as a string, not as System.Guid, so no parsing happens and a
                // null column gives null.
                return ((global::System.String)GetValue("string", "Class Guid"));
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
		/// Service
		///</summary>
		public string Service
		{
			get
			{
                return ((global::System.String)GetValue("string", "Service"));
			}
			set
			{
			}
		}
	}
}
