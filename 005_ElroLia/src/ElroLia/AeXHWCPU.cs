/*
 * Wraps one row of CPU data in typed read accessors built on the base class's GetValue lookup.
 * Both constructors set the same type Guid. Each property casts the stored column value to int or
 * string. The setters have empty bodies, so an assignment leaves the row unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class AeXHWCPU : BaseDataClass
    {
        public AeXHWCPU() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("7b232dde-398c-459b-9aa8-ab41a92b2726");
        }

        /// <summary>
        /// The row data goes to the base constructor first, and the Guid is assigned only after
        /// that constructor returns.
        /// </summary>
        public AeXHWCPU(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("7b232dde-398c-459b-9aa8-ab41a92b2726");
        }

		public int Cores
		{
            get
            {
                return ((int)GetValue("int","Cores"));
            }
            set {}
		}

		public int FSB
		{
            get
            {
                return ((int)GetValue("int","FSB"));
            }
            set {}
		}

		public int Number
		{
            get
            {
                return ((int)GetValue("int","Number"));
            }
            set {}
		}

		public int Speed
		{
            get
            {
                return ((int)GetValue("int","Speed"));
            }
            set {}
		}

		public string Type
		{
            get
            {
                return ((string)GetValue("string","Type"));
            }
            set {}
		}
	}
}
