using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Certificate row. Both constructors set the same type GUID.
    /// </summary>
    [global::System.Serializable()]
    public class DigitalCertificateDetails : BaseDataClass
    {
        public DigitalCertificateDetails()
        {
            _dataClassTypeGuid = new global::System.Guid("b5479b8c-425f-491c-b835-72c5d611fb1e");
        }

        public DigitalCertificateDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("b5479b8c-425f-491c-b835-72c5d611fb1e");
        }

        public global::System.DateTime EffectiveDate
        {
            get
            {
                // Both dates are unboxed directly. A null date throws rather than meaning "no
                // date".
                return (global::System.DateTime)GetValue("DateTime", "EffectiveDate");
            }

            set
            {}
        }

        public global::System.DateTime ExpirationDate
        {
            get
            {
                return (global::System.DateTime)GetValue("DateTime", "ExpirationDate");
            }

            set
            {}
        }

        public string Issuer
        {
            get
            {
                return (string)GetValue("string", "Issuer");
            }

            set
            {}
        }

        public global::System.Guid KeyAlgorithmGuid
        {
            get
            {
                return (global::System.Guid)GetValue("Guid", "KeyAlgorithmGuid");
            }

            set
            {}
        }

        public string Name
        {
            get
            {
                return (string)GetValue("string", "Name");
            }

            set
            {}
        }

        public string PublicKey
        {
            get
            {
                return (string)GetValue("string", "PublicKey");
            }

            set
            {}
        }

        public string SerialNumber
        {
            get
            {
                return (string)GetValue("string", "SerialNumber");
            }

            set
            {}
        }
    }
}
