/*
 * Reads five columns of a BaseDataClass row, four Int32 values and one string description. Each
 * goes through GetValue and a cast, and both constructors set the same type GUID.
 */
using System;
using System.ComponentModel;
using System.Resources;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class SNMPStorage : BaseDataClass
    {
        public SNMPStorage()
        {
            _dataClassTypeGuid = new global::System.Guid("22e551c9-283b-474a-b6ff-3e0862fc1cfe");
        }

        public SNMPStorage(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("22e551c9-283b-474a-b6ff-3e0862fc1cfe");
        }

        public global::System.Int32 AllocUnits
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Alloc Units")));
            }
            set
			{
            }
        }

		public global::System.String Description
		{
            get
			{
                return ((global::System.String)(this.GetValue("string", "Description")));
            }
            set
			{
            }
        }

		/// <summary>
		/// Index is the stored Int32 as read; the class does not validate it.
		/// </summary>
		public global::System.Int32 Index
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Index")));
            }
            set
			{
            }
        }

		/// <summary>
		/// Size and Used are separate Int32 columns, and the class computes no free amount. Any
		/// ratio needs floating-point division, since 300 / 400 in Int32 is 0 rather than 0.75.
		/// </summary>
		public global::System.Int32 Size
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Size")));
            }
            set
			{
            }
        }

		public global::System.Int32 Used
		{
            get
			{
                return ((global::System.Int32)(this.GetValue("int", "Used")));
            }
            set
			{
            }
        }
    }
}
