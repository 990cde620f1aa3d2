/*
 * Exposes a file share row's Instance ID, Max Connections and Type fields as string properties for
 * reading; the setters ignore assignments.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable()]
    public class FileShareWindows : BaseDataClass
    {
        public FileShareWindows()
            : base()
        {
            _dataClassTypeGuid = new Guid("53aa5847-b5ab-440a-b1a2-90e4509f7f55");
        }

        public FileShareWindows(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("53aa5847-b5ab-440a-b1a2-90e4509f7f55");
        }

        public string InstanceID
        {
            get { return ((string)(GetValue("string","Instance ID"))); }
            set { return; }
        }

        /// <summary>
        /// Max Connections is returned as text, so numeric comparisons need parsing first.
        /// </summary>
        public string MaxConnections
        {
            get { return ((string)(GetValue("string","Max Connections"))); }
            set { return; }
        }

        public string Type
        {
            get { return ((string)(GetValue("string","Type"))); }
            set { return; }
        }

    }

}
