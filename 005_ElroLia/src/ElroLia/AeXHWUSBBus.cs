/*
 * Presents one USB bus row as string properties, each read from a named column through GetValue
 * and cast to string. The two constructors differ only in whether row data goes to the base class;
 * both then set the same type Guid. Every setter is empty, so assigning to any property has no
 * effect.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Alvovio.Workflow.Core.ResourceModelService;


namespace ElroLia
{
    [Serializable]
    public class AeXHWUSBBus : BaseDataClass
    {
        public AeXHWUSBBus() : base()
        {
            _dataClassTypeGuid = new global::System.Guid("065750fc-8d0e-4cd8-aae8-e5bc58f351be");
        }

        public AeXHWUSBBus(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("065750fc-8d0e-4cd8-aae8-e5bc58f351be");
        }

		public string Class
		{
            get
            {
                // Casting to string passes a null result through as null instead of throwing,
                // unlike the int and DateTime unboxes in other classes.
                return ((string)GetValue("string","Class"));
            }
            set {}
		}

		public string DeviceDescription
		{
            get
            {
                return ((string)GetValue("string","Device Description"));
            }
            set {}
		}

		public string Driver
		{
            get
            {
                return ((string)GetValue("string","Driver"));
            }
            set {}
		}

		public string HardwareID
		{
            get
            {
                return ((string)GetValue("string","Hardware ID"));
            }
            set {}
		}

		public string HardwareRevision
		{
            get
            {
                return ((string)GetValue("string","Hardware Revision"));
            }
            set {}
		}

		public string Manufacturer
		{
            get
            {
                return ((string)GetValue("string","Manufacturer"));
            }
            set {}
		}

		public string USBBusComponent
		{
            get
            {
                return ((string)GetValue("string","USB Bus Component"));
            }
            set {}
		}
	}
}
