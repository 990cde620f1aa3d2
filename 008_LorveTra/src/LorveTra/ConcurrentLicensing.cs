/*
 * Wraps one data-class row as typed properties over BaseDataClass, and both constructors stamp it
 * with a fixed type identifier. Five of the seven column keys contain spaces, such as "Additional
 * Information", while the two Guid properties use keys equal to their names.
 */
#pragma warning disable 1591

namespace LorveTra
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class ConcurrentLicensing : BaseDataClass
    {
        public ConcurrentLicensing()
        {
            _dataClassTypeGuid = new Guid("f14f9434-987d-45fb-ab95-162c87640acb");
        }

        public ConcurrentLicensing(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            // Runs after base(data), so this identifier overrides any value the base constructor
            // set.
            _dataClassTypeGuid = new Guid("f14f9434-987d-45fb-ab95-162c87640acb");
        }

        public string AdditionalInformation
        {
            get
            {
                // The key keeps the space that the property name drops, so the key and the
                // property must be edited separately.
                return ((string)(this.GetValue("string", "Additional Information")));
            }
            set
            {
            }
        }

        public string ClientComputer
        {
            get
            {
                return ((string)(this.GetValue("string", "Client Computer")));
            }
            set
            {
            }
        }

        public string EventType
        {
            get
            {
                return ((string)(this.GetValue("string", "Event Type")));
            }
            set
            {
            }
        }

        public global::System.Guid LicenseGuid
        {
            get
            {
                // Casting to Guid unboxes, so a null from GetValue throws NullReferenceException
                // here, unlike the string properties, which return null.
                return ((global::System.Guid)(this.GetValue("Guid", "LicenseGuid")));
            }
            set
            {
            }
        }

        public string LicenseType
        {
            get
            {
                return ((string)(this.GetValue("string", "License Type")));
            }
            set
            {
            }
        }

        public global::System.Guid ProductGuid
        {
            get
            {
                return ((global::System.Guid)(this.GetValue("Guid", "ProductGuid")));
            }
            set
            {
            }
        }

        public string UserName
        {
            get
            {
                return ((string)(this.GetValue("string", "User Name")));
            }
            set
            {
            }
        }
    }
}

#pragma warning restore 1591
