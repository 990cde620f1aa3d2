using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Monitors the General DASH settings installed on an out-of-band managed Broadcom NetXtreme II NIC device, with no configuration performed.
    /// </summary>
    [Serializable]
    public class OOBBroadcomDASHGeneralSettings : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID, after the base constructor has run.
        /// </summary>
        public OOBBroadcomDASHGeneralSettings() => _dataClassTypeGuid = new Guid("4b7a7768-495e-43bd-8184-437fa1eaa7f7");
        public OOBBroadcomDASHGeneralSettings(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("4b7a7768-495e-43bd-8184-437fa1eaa7f7");

        /// <summary>
        /// Represents the general DASH setting 'Administrator account password'.
        /// </summary>        
        public string AdministratorAccountPassword
        {
            // The keys mirror the device's setting labels, with mixed casing such as "RMCP Ping
            // Only mode" and "WS-MAN HTTP GET enabled". Copy them exactly rather than re-casing
            // them to match the property names.
            get { return (string)GetValue("string", "Administrator account password"); }
            set {  }
        }

        /// <summary>
        /// Represents the general DASH setting 'Administrator account username'.
        /// </summary>        
        public string AdministratorAccountUsername
        {
            get { return (string)GetValue("string", "Administrator account username"); }
            set {  }
        }

        /// <summary>
        /// Represents the general DASH setting 'DASH Firmware Enabled'.
        /// </summary>        
        public bool DASHFirmwareEnabled
        {
            get { return (bool)GetValue("bool", "DASH Firmware Enabled"); }
            set {  }
        }

        /// <summary>
        /// Represents the general DASH setting 'RMCP Ping Only mode'.
        /// </summary>        
        public bool RMCPPingOnlyMode
        {
            get { return (bool)GetValue("bool", "RMCP Ping Only mode"); }
            set {  }
        }

        /// <summary>
        /// Represents the general DASH setting 'WS-MAN HTTP digest auth'.
        /// </summary>        
        public bool WSMANHTTPDigestAuth
        {
            get { return (bool)GetValue("bool", "WS-MAN HTTP digest auth"); }
            set {  }
        }

        /// <summary>
        /// Represents the general DASH setting 'WS-MAN HTTP Enabled'.
        /// </summary>        
        public bool WSMANHTTPEnabled
        {
            // "WS-MAN HTTP Enabled" and "WS-MAN HTTPS Enabled" differ by one letter. Each bool
            // cast needs a boxed bool, and null throws.
            get { return (bool)GetValue("bool", "WS-MAN HTTP Enabled"); }
            set {  }
        }

        /// <summary>
        /// Represents the general DASH setting 'WS-MAN HTTP GET enabled'.
        /// </summary>        
        public bool WSMANHTTPGETEnabled
        {
            get { return (bool)GetValue("bool", "WS-MAN HTTP GET enabled"); }
            set {  }
        }

        /// <summary>
        /// Represents the general DASH setting 'WS-MAN HTTPS Enabled'.
        /// </summary>        
        public bool WSMANHTTPSEnabled
        {
            get { return (bool)GetValue("bool", "WS-MAN HTTPS Enabled"); }
            set {  }
        }

        /// <summary>
        /// Represents the general DASH setting 'WS-MAN Session timeout'.
        /// </summary>        
        public int WSMANSessionTimeout
        {
            // Read as an int. The unit of the timeout is not stated in this class.
            get { return (int)GetValue("int", "WS-MAN Session timeout"); }
            set {  }
        }


    }
}
