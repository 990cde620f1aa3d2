/*
 * Reads eight columns of a BaseDataClass row: six strings and two Int32 page counters. Each is
 * fetched from GetValue by a type tag and a spaced key such as "Device Location" and then cast.
 * Both constructors assign the same type GUID.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class SNMPHPPrinter : BaseDataClass
    {
        public SNMPHPPrinter()
        {
            _dataClassTypeGuid = new global::System.Guid("c76c11e1-6f19-4a12-98c1-7ec0f0b75981");
        }

        /// <summary>
        /// The base constructor takes the row data first. The GUID set afterward is the one that
        /// remains.
        /// </summary>
        public SNMPHPPrinter(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("c76c11e1-6f19-4a12-98c1-7ec0f0b75981");
        }

        public global::System.String AssetNumber
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Asset Number")));
            }
            set
			{
            }
        }

		public global::System.String DeviceLocation
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Device Location")));
            }
            set
			{
            }
        }

		public global::System.String DeviceName
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Device Name")));
            }
            set
			{
            }
        }

		public global::System.String ModelName
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Model Name")));
            }
            set
			{
            }
        }

		public global::System.String ModelNumber
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Model Number")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The serial number is typed string, so it is not parsed as a number here.
		/// </summary>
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
		/// The PCL and PS counts are separate columns read independently. A combined total is their
		/// sum; for example, 1,200 plus 300 is 1,500. Two values near the Int32 limit would
		/// overflow that addition unless widened to long.
		/// </summary>
		public global::System.Int32 TotalPCLPageCount
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Total PCL Page Count")));
            }
            set
			{
            }
        }

		public global::System.Int32 TotalPSPageCount
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Total PS Page Count")));
            }
            set
			{
            }
        }
    }
}
