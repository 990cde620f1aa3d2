using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region CompanyDetails

    /// <summary>
    /// <p>
    /// Asset Management data class describing details about a vendor of goods.  This data class contains the following attributes:
    /// </p>
    /// <p>
    /// Address - The full address of the vendorCellPhone - The cell phone number of the vendorCity - The city in which the vendor residesCountry - The country in which the vendor residesDescription - Description of the vendorEmail - The email address of the vendorPhone - The phone number of the vendorRepresentativeName - The name of the representative of the vendorRepresentativeTitle - The title of the representative of the vendorState - The state or province in which the vendor residesType - The type of vendorUrl - The URL for the vendorZipCode - The zip code of the vendor<br/>
    /// </p>
    ///
    /// <p>You access data from this class from the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object you obtain using one of the following from a resource object:
    /// <list type="bullet">
    /// <item>
    /// <description>the GetDataClass method for a matching query filter</description>
    /// </item>
    /// <item>
    /// <description>the GetDataClasses method to return all instances of this data class</description>
    /// </item>
    /// </list>
    /// </p>
    /// <p><b>NOTE:</b> This class can only be used to reference existing instances of this data class.  You cannot create instances of this class from a resource reference.</p>
    /// <p><b>NOTE:</b> Setting properties on instances of this class will not be persisted to the resource manager unless the instance was obtained using the Alvovio.Workflow.Core.ResourceModelService.IResourceReference object above.</p>
    /// </summary>
    [Serializable]
    public class CompanyDetails : BaseDataClass
    {
        /// <summary>
        /// All thirteen attributes are editable, and each setter passes the same type token and key
        /// as its getter, so a change to one key must be made in both places. Nothing here
        /// validates any value, so empty or malformed text is passed on as given.
        /// </summary>
        public  CompanyDetails()
        {
            _dataClassTypeGuid = new Guid("{E66039DA-CE4D-4C3E-BC51-7658278B555D}");
        }

        public  CompanyDetails(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{E66039DA-CE4D-4C3E-BC51-7658278B555D}");
        }

        /// <summary>
        /// "Address" - The full address of the vendor - type string
        /// </summary>
        public  String Address
        {
            get
            {
                                // Holds the full address in one string, while City, State, Country
                                // and Zip Code are separate keys. Nothing here keeps them
                                // consistent with each other.
                                return (string)GetValue("string", "Address");
                            }

            // SetValue receives value exactly as passed, null included; what a null does to the
            // stored attribute depends on SetValue.
            set
            {SetValue("string", "Address", value);
            }
        }

        /// <summary>
        /// "Cell Phone" - The cell phone number of the vendor - type string
        /// </summary>
        public  String CellPhone
        {
            get
            {
                                return (string)GetValue("string", "Cell Phone");
                            }

            set
            {SetValue("string", "Cell Phone", value);
            }
        }

        /// <summary>
        /// "City" - The city in which the vendor resides - type string
        /// </summary>
        public  String City
        {
            get
            {
                                return (string)GetValue("string", "City");
                            }

            set
            {SetValue("string", "City", value);
            }
        }

        /// <summary>
        /// "Country" - The country in which the vendor resides - type string
        /// </summary>
        public  String Country
        {
            get
            {
                                return (string)GetValue("string", "Country");
                            }

            set
            {SetValue("string", "Country", value);
            }
        }

        /// <summary>
        /// "Description" - Description of the vendor - type string
        /// </summary>
        public  String Description
        {
            get
            {
                                return (string)GetValue("string", "Description");
                            }

            set
            {SetValue("string", "Description", value);
            }
        }

        /// <summary>
        /// "Email" - The email address of the vendor - type string
        /// </summary>
        public  String Email
        {
            get
            {
                                // There is no format check here, so a value without "@" is
                                // accepted.
                                return (string)GetValue("string", "Email");
                            }

            set
            {SetValue("string", "Email", value);
            }
        }

        /// <summary>
        /// "Phone" - The phone number of the vendor - type string
        /// </summary>
        public  String Phone
        {
            get
            {
                                // Phone numbers stay text so that "+", spaces and leading zeros
                                // survive; converting "0123" to a number gives 123.
                                return (string)GetValue("string", "Phone");
                            }

            set
            {SetValue("string", "Phone", value);
            }
        }

        /// <summary>
        /// "Representative Name" - The name of the representative of the vendor - type string
        /// </summary>
        public  String RepresentativeName
        {
            get
            {
                                return (string)GetValue("string", "Representative Name");
                            }

            set
            {SetValue("string", "Representative Name", value);
            }
        }

        /// <summary>
        /// "Representative Title" - The title of the representative of the vendor - type string
        /// </summary>
        public  String RepresentativeTitle
        {
            get
            {
                                return (string)GetValue("string", "Representative Title");
                            }

            set
            {SetValue("string", "Representative Title", value);
            }
        }

        /// <summary>
        /// "State" - The state or province in which the vendor resides - type string
        /// </summary>
        public  String State
        {
            get
            {
                                return (string)GetValue("string", "State");
                            }

            set
            {SetValue("string", "State", value);
            }
        }

        /// <summary>
        /// "Type" - The type of vendor - type string
        /// </summary>
        public  String Type
        {
            get
            {
                                // Inside this class a bare Type means this string property, so the
                                // framework type has to be written System.Type.
                                return (string)GetValue("string", "Type");
                            }

            set
            {SetValue("string", "Type", value);
            }
        }

        /// <summary>
        /// "Url" - The URL for the vendor - type string
        /// </summary>
        public  String Url
        {
            get
            {
                                // A plain text field. Uri.TryCreate can check it, while new Uri
                                // throws UriFormatException on a malformed value.
                                return (string)GetValue("string", "Url");
                            }

            set
            {SetValue("string", "Url", value);
            }
        }

        /// <summary>
        /// "Zip Code" - The zip code of the vendor - type string
        /// </summary>
        public  String ZipCode
        {
            get
            {
                                // Postal codes stay text: "01234" as int becomes 1234.
                                return (string)GetValue("string", "Zip Code");
                            }

            set
            {SetValue("string", "Zip Code", value);
            }
        }

    } // CompanyDetails

    #endregion
} // ElroLia
