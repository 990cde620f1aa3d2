/*
 * Reports counters for seven named processes, three per process: handle count, private memory size
 * and total processor time, plus one DateTime column. Each property unboxes an int or DateTime
 * from GetValue by column name, and each setter is empty. Columns follow the pattern
 * process_counter. Where a column starts with a lowercase letter, the property name capitalises
 * it, so the column string, not the property name, is the lookup key.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class NSProcessStatistics : BaseDataClass
    {
        public NSProcessStatistics() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("61700978-8472-44a4-9948-8343df973b2b");
        }

        /// <summary>
        /// Both constructors set the same type Guid after the base constructor; only this one hands
        /// row data to the base class.
        /// </summary>
        public NSProcessStatistics(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("61700978-8472-44a4-9948-8343df973b2b");
        }

		public int BrireRenMailQueue_HandleCount
		{
            get
            {
                // Every counter here is an int: a value above int.MaxValue cannot be represented,
                // and a null or non-int box throws on unboxing.
                return ((int)GetValue("int","BrireRenMailQueue_HandleCount"));
            }
            set {}
		}

		public int BrireRenMailQueue_PrivateMemorySize
		{
            get
            {
                // This class fixes no unit for memory size or processor time; it returns whatever
                // integer the column holds.
                return ((int)GetValue("int","BrireRenMailQueue_PrivateMemorySize"));
            }
            set {}
		}

		public int BrireRenMailQueue_TotalProcessorTime
		{
            get
            {
                return ((int)GetValue("int","BrireRenMailQueue_TotalProcessorTime"));
            }
            set {}
		}

		public int AeXNSAgent_HandleCount
		{
            get
            {
                return ((int)GetValue("int","AeXNSAgent_HandleCount"));
            }
            set {}
		}

		public int AeXNSAgent_PrivateMemorySize
		{
            get
            {
                return ((int)GetValue("int","AeXNSAgent_PrivateMemorySize"));
            }
            set {}
		}

		public int AeXNSAgent_TotalProcessorTime
		{
            get
            {
                return ((int)GetValue("int","AeXNSAgent_TotalProcessorTime"));
            }
            set {}
		}

		public int AeXNSRcvSvc_HandleCount
		{
            get
            {
                return ((int)GetValue("int","AeXNSRcvSvc_HandleCount"));
            }
            set {}
		}

		public int AeXNSRcvSvc_PrivateMemorySize
		{
            get
            {
                return ((int)GetValue("int","AeXNSRcvSvc_PrivateMemorySize"));
            }
            set {}
		}

		public int AeXNSRcvSvc_TotalProcessorTime
		{
            get
            {
                return ((int)GetValue("int","AeXNSRcvSvc_TotalProcessorTime"));
            }
            set {}
		}

		public int BrireRenSvc_HandleCount
		{
            get
            {
                return ((int)GetValue("int","BrireRenSvc_HandleCount"));
            }
            set {}
		}

		public int BrireRenSvc_PrivateMemorySize
		{
            get
            {
                return ((int)GetValue("int","BrireRenSvc_PrivateMemorySize"));
            }
            set {}
		}

		public int BrireRenSvc_TotalProcessorTime
		{
            get
            {
                return ((int)GetValue("int","BrireRenSvc_TotalProcessorTime"));
            }
            set {}
		}

		public int Aspnet_wp_HandleCount
		{
            get
            {
                // The aspnet_wp, inetinfo and w3wp columns start in lowercase while their
                // properties start in uppercase, so keep each literal as written when editing.
                return ((int)GetValue("int","aspnet_wp_HandleCount"));
            }
            set {}
		}

		public int Aspnet_wp_PrivateMemorySize
		{
            get
            {
                return ((int)GetValue("int","aspnet_wp_PrivateMemorySize"));
            }
            set {}
		}

		public int Aspnet_wp_TotalProcessorTime
		{
            get
            {
                return ((int)GetValue("int","aspnet_wp_TotalProcessorTime"));
            }
            set {}
		}

		public global::System.DateTime DateTime
		{
            get
            {
                // This is the only non-counter column; it is unboxed to DateTime and throws if
                // GetValue returns null.
                return ((global::System.DateTime)GetValue("DateTime","DateTime"));
            }
            set {}
		}

		public int Inetinfo_HandleCount
		{
            get
            {
                return ((int)GetValue("int","inetinfo_HandleCount"));
            }
            set {}
		}

		public int Inetinfo_PrivateMemorySize
		{
            get
            {
                return ((int)GetValue("int","inetinfo_PrivateMemorySize"));
            }
            set {}
		}

		public int Inetinfo_TotalProcessorTime
		{
            get
            {
                return ((int)GetValue("int","inetinfo_TotalProcessorTime"));
            }
            set {}
		}

		public int W3wp_HandleCount
		{
            get
            {
                // Each process has the same three columns, so adding a process means three new
                // properties with matching column literals.
                return ((int)GetValue("int","w3wp_HandleCount"));
            }
            set {}
		}

		public int W3wp_PrivateMemorySize
		{
            get
            {
                return ((int)GetValue("int","w3wp_PrivateMemorySize"));
            }
            set {}
		}

		public int W3wp_TotalProcessorTime
		{
            get
            {
                return ((int)GetValue("int","w3wp_TotalProcessorTime"));
            }
            set {}
		}
	}
}
