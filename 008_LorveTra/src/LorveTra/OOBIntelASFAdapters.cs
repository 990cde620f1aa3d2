/*
 * Exposes one adapter row as typed properties for reading. Each getter looks up its field by exact
 * name, including spaced names such as "ASF Enabled" and "MAC Address", and every setter discards
 * its value.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable()]
    public class OOBIntelASFAdapters : BaseDataClass
    {
        public OOBIntelASFAdapters()
            : base()
        {
            _dataClassTypeGuid = new Guid("81925570-d7ed-4e4e-87e4-8c4a293ac4d9");
        }

        public OOBIntelASFAdapters(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("81925570-d7ed-4e4e-87e4-8c4a293ac4d9");
        }

        public string Adapter
        {
            get { return ((string)(GetValue("string","Adapter"))); }
            set { return; }
        }

        public bool ASFEnabled
        {
            get { return ((bool)(GetValue("bool","ASF Enabled"))); }
            set { return; }
        }

        public string Description
        {
            get { return ((string)(GetValue("string","Description"))); }
            set { return; }
        }

        public string FriendlyName
        {
            get { return ((string)(GetValue("string","FriendlyName"))); }
            set { return; }
        }

        /// <summary>
        /// HardwareASICVersion is an int here, while the alert service class reads a field of the
        /// same name as a string; each class converts through its own type string.
        /// </summary>
        public int HardwareASICVersion
        {
            get { return ((int)(GetValue("int","HardwareASICVersion"))); }
            set { return; }
        }

        public string MACAddress
        {
            get { return ((string)(GetValue("string","MAC Address"))); }
            set { return; }
        }

        public string MiniportInstance
        {
            get { return ((string)(GetValue("string","Miniport Instance"))); }
            set { return; }
        }

        public int SMBusAddress
        {
            get { return ((int)(GetValue("int","SMBus Address"))); }
            set { return; }
        }

        /// <summary>
        /// Type is an int in this class but a string in FileShareWindows, so fields with the same
        /// name are not interchangeable across classes.
        /// </summary>
        public int Type
        {
            get { return ((int)(GetValue("int","Type"))); }
            set { return; }
        }

    }

}
