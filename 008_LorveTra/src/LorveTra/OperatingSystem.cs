/*
 * Exposes thirteen columns of a BaseDataClass row as strings, DateTimes and Int32s. Each getter
 * passes a type tag and a spaced key to GetValue and casts the result. Three keys embed a unit in
 * parentheses, such as "Total Visible Memory Size (Kilobytes)", which the property names carry
 * only as a Kilobytes suffix. Both constructors set the same type GUID. The class name matches
 * System.OperatingSystem, so code importing both System and this namespace must qualify one of
 * them.
 */
using System;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class OperatingSystem : BaseDataClass
    {
        public OperatingSystem()
        {
            _dataClassTypeGuid = new global::System.Guid("46e11e1e-bad3-437f-8140-3e7173c982ed");
        }

        /// <summary>
        /// Row data reaches the base constructor first. The GUID is assigned afterward, overriding
        /// any value the base stored.
        /// </summary>
        public OperatingSystem(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("46e11e1e-bad3-437f-8140-3e7173c982ed");
        }

        public global::System.String BootDevice
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Boot Device")));
            }
            set
			{
            }
        }

		public global::System.String CountryCode
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Country Code")));
            }
            set
			{
            }
        }

		public global::System.DateTime InstallDate
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Install Date")));
            }
            set
			{
            }
        }

		public global::System.DateTime LastBootUpTime
		{
            get
			{
                return ((global::System.DateTime)(this.GetValue("DateTime", "Last Boot Up Time")));
            }
            set
			{
            }
        }

		/// <summary>
		/// A kilobyte count held as an Int32. The largest value it can hold is 2,147,483,647 KB,
		/// just under 2 TiB, and a larger reading cannot fit this property.
		/// </summary>
		public global::System.Int32 MaxProcessMemorySizeKilobytes
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Max Process Memory Size (Kilobytes)")));
            }
            set
			{
            }
        }

		public global::System.String Name
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Name")));
            }
            set
			{
            }
        }

		public global::System.Int32 NumberOfLicensedUsers
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Number Of Licensed Users")));
            }
            set
			{
            }
        }

		public global::System.Int32 NumberOfProcessors
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Number Of Processors")));
            }
            set
			{
            }
        }

		/// <summary>
		/// The architecture is an Int32 here, not text, and the number is returned exactly as read.
		/// </summary>
		public global::System.Int32 OSArchitecture
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "OS Architecture")));
            }
            set
			{
            }
        }

		public global::System.String RegisteredUser
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Registered User")));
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

		public global::System.Int32 TotalSwapSpaceSizeKilobytes
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Total Swap Space Size (Kilobytes)")));
            }
            set
			{
            }
        }

		/// <summary>
		/// Uses the same kilobyte unit and Int32 range as the other two sizes. Converting to bytes
		/// multiplies by 1,000 or 1,024, and for 3,000,000 KB either product passes the Int32
		/// limit, so widen to long first.
		/// </summary>
		public global::System.Int32 TotalVisibleMemorySizeKilobytes
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Total Visible Memory Size (Kilobytes)")));
            }
            set
			{
            }
        }
    }
}
