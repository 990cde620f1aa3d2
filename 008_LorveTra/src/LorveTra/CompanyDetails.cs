using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Provides detailed information that is specific to the company that manages the software asset.
    /// </summary>
    [Serializable]
    public class CompanyDetails : BaseDataClass
    {
        /// <summary>
        /// Both constructors set the same type GUID, after the base constructor returns. If they
        /// differed, new and loaded instances would be tagged as different data classes.
        /// </summary>
        public CompanyDetails() => _dataClassTypeGuid = new Guid("e66039da-ce4d-4c3e-bc51-7658278b555d");
        public CompanyDetails(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("e66039da-ce4d-4c3e-bc51-7658278b555d");

        /// <summary>
        /// Provides the physical location of the company.
        /// </summary>        
        public string Address
        {
            // The first argument names the value type and must agree with the cast. Every field in
            // this class is a string.
            get { return (string)GetValue("string", "Address"); }
            set { SetValue("string", "Address", value); }
        }

        /// <summary>
        /// Provides the mobile or cellular phone number of the company.
        /// </summary>        
        public string CellPhone
        {
            // Several keys carry spaces ("Cell Phone", "Representative Name", "Zip Code") while
            // the property names do not. Getter and setter must use the identical key, or a
            // written value will not be read back.
            get { return (string)GetValue("string", "Cell Phone"); }
            set { SetValue("string", "Cell Phone", value); }
        }

        /// <summary>
        /// Provides the name of the city in which the company is located.
        /// </summary>        
        public string City
        {
            get { return (string)GetValue("string", "City"); }
            set { SetValue("string", "City", value); }
        }

        /// <summary>
        /// Provides the country in which the company is located.
        /// </summary>        
        public string Country
        {
            get { return (string)GetValue("string", "Country"); }
            set { SetValue("string", "Country", value); }
        }

        /// <summary>
        /// Provides a description of the company.
        /// </summary>        
        public string Description
        {
            get { return (string)GetValue("string", "Description"); }
            set { SetValue("string", "Description", value); }
        }

        /// <summary>
        /// Provides an e-mail address to send inquiry e-mail messages to the company.
        /// </summary>        
        public string Email
        {
            get { return (string)GetValue("string", "Email"); }
            set { SetValue("string", "Email", value); }
        }

        /// <summary>
        /// Provides the phone number of the company.
        /// </summary>        
        public string Phone
        {
            get { return (string)GetValue("string", "Phone"); }
            set { SetValue("string", "Phone", value); }
        }

        /// <summary>
        /// Provides the name of the representative of the company.
        /// </summary>        
        public string RepresentativeName
        {
            get { return (string)GetValue("string", "Representative Name"); }
            set { SetValue("string", "Representative Name", value); }
        }

        /// <summary>
        /// Provides the job title of the representative of the company.
        /// </summary>        
        public string RepresentativeTitle
        {
            get { return (string)GetValue("string", "Representative Title"); }
            set { SetValue("string", "Representative Title", value); }
        }

        /// <summary>
        /// Provides the state that the company is located in.
        /// </summary>        
        public string State
        {
            get { return (string)GetValue("string", "State"); }
            set { SetValue("string", "State", value); }
        }

        /// <summary>
        /// Provides the type of business that the company is involved in.
        /// </summary>        
        public string Type
        {
            // Inside this class the bare name Type binds to this property, not to System.Type.
            // Write System.Type when the framework type is meant.
            get { return (string)GetValue("string", "Type"); }
            set { SetValue("string", "Type", value); }
        }

        /// <summary>
        /// Provides the Web address of the company.
        /// </summary>        
        public string Url
        {
            // Kept as a plain string. No URL format check happens here.
            get { return (string)GetValue("string", "Url"); }
            set { SetValue("string", "Url", value); }
        }

        /// <summary>
        /// Provides the postal zip code of the company.
        /// </summary>        
        public string ZipCode
        {
            // Held as a string, so leading zeros survive. For example, "02134" keeps all five
            // characters, where an int would become 2134.
            get { return (string)GetValue("string", "Zip Code"); }
            set { SetValue("string", "Zip Code", value); }
        }


    }
}
