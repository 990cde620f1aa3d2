/*
 * Gives a read-only view of a protocol mask row: Guids for a connection profile, the mask itself
 * and an RsrGuid column, an IP address as text, and the mask as an XML string. Every getter
 * fetches its column through GetValue and casts it.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class ProtocolMask : BaseDataClass
    {
        public ProtocolMask()
        {
            _dataClassTypeGuid = new Guid("b7f291d7-bb70-4c2d-baea-55157e053d5d");
        }

        public ProtocolMask(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("b7f291d7-bb70-4c2d-baea-55157e053d5d");
        }

        public Guid ConnectionProfileGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "ConnectionProfileGuid");
            }
            set
            {

            }
        }

        public String IpAddress
        {
            get
            {
                // The IP address is returned as stored text; it is not parsed into
                // System.Net.IPAddress.
                return (String)GetValue("string", "IpAddress");
            }
            set
            {

            }
        }

        public String MaskXml
        {
            get
            {
                // MaskXml is plain text here; nothing loads or checks it as XML.
                return (String)GetValue("string", "MaskXml");
            }
            set
            {

            }
        }

        public Guid ProtocolMaskGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "ProtocolMaskGuid");
            }
            set
            {

            }
        }

        public Guid RsrGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "RsrGuid");
            }
            set
            {

            }
        }
    }
}
