/*
 * Reads host inventory fields from a row as typed properties; every getter looks up an exact field
 * name and every setter discards its value.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains information for VMWare host when it is inventoried.
    /// </summary>
    [Serializable()]
    public class VMHost : BaseDataClass
    {
        public VMHost()
            : base()
        {
            _dataClassTypeGuid = new Guid("91e735b8-8da4-416c-9bf3-34e6a5ca825a");
        }

        public VMHost(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("91e735b8-8da4-416c-9bf3-34e6a5ca825a");
        }

        public string BuildNumber
        {
            get { return ((string)(GetValue("string","Build Number"))); }
            set { return; }
        }

        /// <summary>
        /// HostType is an int whose values this class does not interpret.
        /// </summary>
        public int HostType
        {
            get { return ((int)(GetValue("int","Host Type"))); }
            set { return; }
        }

        public string OSMinorVersion
        {
            get { return ((string)(GetValue("string","OS Minor Version"))); }
            set { return; }
        }

        public string OSVersion
        {
            get { return ((string)(GetValue("string","OS Version"))); }
            set { return; }
        }

        /// <summary>
        /// UUID stays a string, as in the alert service class, rather than being parsed into a
        /// Guid.
        /// </summary>
        public string UUID
        {
            get { return ((string)(GetValue("string","UUID"))); }
            set { return; }
        }

    }

}
