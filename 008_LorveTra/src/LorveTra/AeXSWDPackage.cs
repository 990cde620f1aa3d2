/*
 * Presents one software delivery record from a row as typed properties that can only be read. The
 * getters look up fields by exact name through GetValue, and the setters discard whatever is
 * assigned. A row built by the parameterless constructor has no fields, so every getter then
 * returns SafeValue's result for a null value.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains software delivery data.
    /// </summary>
    [Serializable()]
    public class AeXSWDPackage : BaseDataClass
    {
        public AeXSWDPackage()
            : base()
        {
            _dataClassTypeGuid = new Guid("eca2abcb-d02e-4d00-b3ed-d61ccc54cf58");
        }

        public AeXSWDPackage(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("eca2abcb-d02e-4d00-b3ed-d61ccc54cf58");
        }

        public string Cursor
        {
            get { return ((string)(GetValue("string","Cursor"))); }
            set { return; }
        }

        public int DownloadNumber
        {
            get { return ((int)(GetValue("int","DownloadNumber"))); }
            set { return; }
        }

        public string EventType
        {
            get { return ((string)(GetValue("string","EventType"))); }
            set { return; }
        }

        /// <summary>
        /// The Guid, int and DateTime getters cast SafeValue's result directly, so they rely on it
        /// returning that value type for the given type string.
        /// </summary>
        public Guid PackageId
        {
            get { return ((Guid)(GetValue("Guid","PackageId"))); }
            set { return; }
        }

        public string PackageName
        {
            get { return ((string)(GetValue("string","PackageName"))); }
            set { return; }
        }

        public string Status
        {
            get { return ((string)(GetValue("string","Status"))); }
            set { return; }
        }

        public DateTime Time
        {
            get { return ((DateTime)(GetValue("DateTime","Time"))); }
            set { return; }
        }

        /// <summary>
        /// TransferRate is held as a string rather than a number, so callers must parse it
        /// themselves.
        /// </summary>
        public string TransferRate
        {
            get { return ((string)(GetValue("string","TransferRate"))); }
            set { return; }
        }

        public string URL
        {
            get { return ((string)(GetValue("string","URL"))); }
            set { return; }
        }

    }

}
