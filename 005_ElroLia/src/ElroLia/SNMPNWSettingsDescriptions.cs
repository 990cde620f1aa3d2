/*
 * Reads three int columns (Category Index, Index and Param Index) and a Description string through
 * GetValue. The type Guid is set by both constructors, and the setters are empty.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class SNMPNWSettingsDescriptions : BaseDataClass
    {
        public SNMPNWSettingsDescriptions() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("5b422214-1be0-435c-a832-775a33f063ef");
        }

        public SNMPNWSettingsDescriptions(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("5b422214-1be0-435c-a832-775a33f063ef");
        }

		public int CategoryIndex
		{
            get
            {
                return ((int)GetValue("int","Category Index"));
            }
            set {}
		}

		public string Description
		{
            get
            {
                return ((string)GetValue("string","Description"));
            }
            set {}
		}

		public int Index
		{
            get
            {
                // The int unboxes throw if GetValue returns null or a box of another numeric type
                // such as long.
                return ((int)GetValue("int","Index"));
            }
            set {}
		}

		public int ParamIndex
		{
            get
            {
                return ((int)GetValue("int","Param Index"));
            }
            set {}
		}
	}
}
