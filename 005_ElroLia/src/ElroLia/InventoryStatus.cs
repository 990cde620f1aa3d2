/*
 * Summarises one inventory collection: a time, a file count, a total size and a version string,
 * each cast from GetValue. The constructors set the type Guid after the base constructor runs, and
 * the setters are empty.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class InventoryStatus : BaseDataClass
    {
        public InventoryStatus() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("17461862-85ba-46c7-b963-9a3f990101f2");
        }

        public InventoryStatus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("17461862-85ba-46c7-b963-9a3f990101f2");
        }

		public global::System.DateTime CollectionTime
		{
            get
            {
                return ((global::System.DateTime)GetValue("DateTime","Collection Time"));
            }
            set {}
		}

		public int FileCount
		{
            get
            {
                return ((int)GetValue("int","File Count"));
            }
            set {}
		}

		public int TotalSize
		{
            get
            {
                // Total Size is unboxed to int, so it holds values only up to int.MaxValue and
                // throws if the column value is null.
                return ((int)GetValue("int","Total Size"));
            }
            set {}
		}

		public string Version
		{
            get
            {
                return ((string)GetValue("string","Version"));
            }
            set {}
		}
	}
}
