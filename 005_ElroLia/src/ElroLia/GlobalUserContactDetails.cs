/*
 * Gives read-write access to a user's postal and telephone contact fields stored in one data class
 * row. Each property pairs a getter calling the inherited GetValue with a setter calling SetValue,
 * both using the same "string" tag and key. Values are plain strings with no formatting applied
 * either way. Both constructors set the same fixed type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class GlobalUserContactDetails : BaseDataClass
    {
        
        public GlobalUserContactDetails()
        {
            _dataClassTypeGuid = new global::System.Guid("b819440f-ddac-4f72-a94d-0eb27aaf888f");
        }
        
        public GlobalUserContactDetails(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("b819440f-ddac-4f72-a94d-0eb27aaf888f");
        }
        
        public string City
        {
            get
            {
                return ((string)(GetValue("string", "City")));
            }
            set
            {
                // SetValue receives the string as given; this class does no trimming, format check
                // or null guard on contact data.
                SetValue("string", "City", value);
            }
        }
        
        public string Country
        {
            get
            {
                return ((string)(GetValue("string", "Country")));
            }
            set
            {
                SetValue("string", "Country", value);
            }
        }
        
        public string Facsimile
        {
            get
            {
                return ((string)(GetValue("string", "Facsimile")));
            }
            set
            {
                SetValue("string", "Facsimile", value);
            }
        }
        
        /// <summary>
        /// Keys with spaces ("Home Telephone", "Street Address", "PO Box") differ from the property
        /// names. Getter and setter each repeat the literal, so both must change together.
        /// </summary>
        public string HomeTelephone
        {
            get
            {
                return ((string)(GetValue("string", "Home Telephone")));
            }
            set
            {
                SetValue("string", "Home Telephone", value);
            }
        }
        
        public string Mobile
        {
            get
            {
                return ((string)(GetValue("string", "Mobile")));
            }
            set
            {
                SetValue("string", "Mobile", value);
            }
        }
        
        public string Pager
        {
            get
            {
                return ((string)(GetValue("string", "Pager")));
            }
            set
            {
                SetValue("string", "Pager", value);
            }
        }
        
        public string POBox
        {
            get
            {
                return ((string)(GetValue("string", "PO Box")));
            }
            set
            {
                SetValue("string", "PO Box", value);
            }
        }
        
        public string State
        {
            get
            {
                return ((string)(GetValue("string", "State")));
            }
            set
            {
                SetValue("string", "State", value);
            }
        }
        
        public string StreetAddress
        {
            get
            {
                return ((string)(GetValue("string", "Street Address")));
            }
            set
            {
                SetValue("string", "Street Address", value);
            }
        }
        
        /// <summary>
        /// Zip is kept as text, so leading zeros as in "02134" survive, which an int column would
        /// drop.
        /// </summary>
        public string Zip
        {
            get
            {
                return ((string)(GetValue("string", "Zip")));
            }
            set
            {
                SetValue("string", "Zip", value);
            }
        }
    }
}
