/*
 * Reads four columns of a BaseDataClass row, three strings and an Int32 speed. Each goes through
 * GetValue with a type tag and a spaced key such as "Device ID". Both constructors set the same
 * type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class USBDevice : BaseDataClass
    {
        public USBDevice()
        {
            _dataClassTypeGuid = new global::System.Guid("2960eb68-449d-4dc4-9910-54a7a7ef7acc");
        }

        public USBDevice(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("2960eb68-449d-4dc4-9910-54a7a7ef7acc");
        }

        public global::System.String DeviceID
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Device ID")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The speed is the stored Int32 with no unit given in code, returned without conversion.
		/// </summary>
		public global::System.Int32 DeviceSpeed
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Device Speed")));
            }
            set
			{
            }
        }

		public global::System.String SerialNumber
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Serial Number")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The version is text, so comparing versions means parsing them first; as plain strings,
		/// "10" sorts before "2".
		/// </summary>
		public global::System.String USBVersion
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "USB Version")));
            }
            set
			{
            }
        }
    }
}
