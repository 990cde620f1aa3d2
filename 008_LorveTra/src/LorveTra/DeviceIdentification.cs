using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides identification information about an out-of-band managed device.
    /// </summary>
    [Serializable]
    public class DeviceIdentification : BaseDataClass
    {
        /// <summary>
        /// The same type GUID is set in both constructors, after the base constructor runs. Keep
        /// the two literals equal.
        /// </summary>
        public DeviceIdentification() => _dataClassTypeGuid = new Guid("a48d67cc-c92e-4e17-a86f-63614eab2447");
        public DeviceIdentification(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("a48d67cc-c92e-4e17-a86f-63614eab2447");

        /// <summary>
        /// Represents the IP Address of the managing device, not of the host system.
        /// </summary>        
        public string BaseIPAddress
        {
            // Address values stay strings. Nothing here parses them into IP or MAC address types,
            // so the format is whatever the row holds.
            get { return (string)GetValue("string", "Base IP Address"); }
            set {  }
        }

        /// <summary>
        /// Represents the MAC Address of the managing device, not of the host system.
        /// </summary>        
        public string BaseMACAddress
        {
            get { return (string)GetValue("string", "Base MAC Address"); }
            set {  }
        }

        /// <summary>
        /// Represents the display name of the managing device, not of the host system.
        /// </summary>        
        public string DisplayName
        {
            get { return (string)GetValue("string", "Display Name"); }
            set {  }
        }

        /// <summary>
        /// Represents the DNS host name of the managing device, not of the host system.
        /// </summary>        
        public string DNSHostName
        {
            // The key is "DNS HostName", with a capital N, unlike the property name. Copy it
            // exactly.
            get { return (string)GetValue("string", "DNS HostName"); }
            set {  }
        }

        /// <summary>
        /// Represents the NetBIOS domain name of the managing device, not of the host system.
        /// </summary>        
        public string NetBiosDomain
        {
            get { return (string)GetValue("string", "NetBios Domain"); }
            set {  }
        }

        /// <summary>
        /// Represents the NetBIOS datagram distribution server (DDS) name of the managing device, not of the host system.
        /// </summary>        
        public string NetBiosName
        {
            // The keys "NetBios Name" and "NetBios Domain" differ only in their last word.
            // Swapping them would read the wrong field without error.
            get { return (string)GetValue("string", "NetBios Name"); }
            set {  }
        }


    }
}
