using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Monitor row. The GUID must agree across both constructors.
    /// </summary>
    [global::System.Serializable()]
    public class DesktopMonitor : BaseDataClass
    {
        public DesktopMonitor()
        {
            _dataClassTypeGuid = new global::System.Guid("41fd58d8-b8f7-437c-8307-c4a366384131");
        }

        public DesktopMonitor(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("41fd58d8-b8f7-437c-8307-c4a366384131");
        }

        public string DeviceID
        {
            get
            {
                return (string)GetValue("string", "Device ID");
            }

            set
            {}
        }

        public string FeatureSupport
        {
            get
            {
                return (string)GetValue("string", "Feature Support");
            }

            set
            {}
        }

        public string ManufacturingDate
        {
            get
            {
                // The manufacturing date is returned as a string, not a DateTime, so callers must
                // parse it.
                return (string)GetValue("string", "Manufacturing Date");
            }

            set
            {}
        }

        public string MonitorType
        {
            get
            {
                return (string)GetValue("string", "Monitor Type");
            }

            set
            {}
        }

        public int ScreenHeight
        {
            get
            {
                // The width and height keys contain spaces. Both values are ints that throw on
                // null.
                return (int)GetValue("int", "Screen Height");
            }

            set
            {}
        }

        public int ScreenWidth
        {
            get
            {
                return (int)GetValue("int", "Screen Width");
            }

            set
            {}
        }

        public string SerialNumber
        {
            get
            {
                return (string)GetValue("string", "Serial Number");
            }

            set
            {}
        }

        public int VideoInputMode
        {
            get
            {
                // Read as an int code. Its meaning is not interpreted here.
                return (int)GetValue("int", "Video Input Mode");
            }

            set
            {}
        }
    }
}
