using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Contains details about access to resource using network.
    /// </summary>
    [Serializable()]
    public class NetworkResourceDetails : BaseDataClass
    {
        /// <summary>
        /// All three properties are writable and mark the row dirty.
        /// </summary>
        public NetworkResourceDetails()
            : base()
        {
            _dataClassTypeGuid = new Guid("1ec1fd1c-71d3-47cf-ac3e-08b1fdd3eb24");
        }

        public NetworkResourceDetails(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("1ec1fd1c-71d3-47cf-ac3e-08b1fdd3eb24");
        }

        /// <summary>
        /// The DNS name of the device.
        /// </summary>
        public string DnsHostName
        {
            get { return ((string)(GetValue("string","Dns Host Name"))); }
            set { SetValue("string", "Dns Host Name", value); }
        }

        /// <summary>
        /// The IP address of the device.
        /// </summary>
        public string IPAddress
        {
            get { return ((string)(GetValue("string","IP Address"))); }
            set { SetValue("string", "IP Address", value); }
        }

        /// <summary>
        /// Indicates whether the IP Address should be used to connect to this device.
        /// </summary>
        public bool UseIPAddress
        {
            // Nothing in this class ties this flag to IPAddress being set.
            get { return ((bool)(GetValue("bool","Use IP Address"))); }
            set { SetValue("bool", "Use IP Address", value); }
        }

    }

}
