/*
 * Gives typed read-only access to a pointing device row: a device id string and three integer
 * columns. Each is looked up by GetValue under a key that contains spaces.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class PointingDevice : BaseDataClass
    {
        public PointingDevice()
        {
            _dataClassTypeGuid = new Guid("8888b59a-2642-4c82-b999-b287e0bdba63");
        }

        public PointingDevice(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("8888b59a-2642-4c82-b999-b287e0bdba63");
        }

        public String DeviceID
        {
            get
            {
                return (String)GetValue("string", "Device ID");
            }
            set
            {

            }
        }

        public Int32 DeviceInterface
        {
            get
            {
                // Device Interface and Pointing Type come back as raw Int32 codes; no enum or
                // mapping is applied here.
                return (Int32)GetValue("int", "Device Interface");
            }
            set
            {

            }
        }

        public Int32 NumberOfButtons
        {
            get
            {
                // Number Of Buttons is unboxed directly, so a null value throws rather than
                // reading as zero.
                return (Int32)GetValue("int", "Number Of Buttons");
            }
            set
            {

            }
        }

        public Int32 PointingType
        {
            get
            {
                return (Int32)GetValue("int", "Pointing Type");
            }
            set
            {

            }
        }
    }
}
