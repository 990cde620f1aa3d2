/*
 * Gives one data class row of client identity, operating system and language details as typed,
 * read-only properties. Both constructors stamp the inherited _dataClassTypeGuid with the same
 * fixed GUID. The row-data constructor does this only after the base constructor has taken the
 * row. Every getter passes a type tag and a column key to the inherited GetValue and casts what it
 * returns. Every setter is empty, so assigning a property changes nothing, and the value always
 * comes from GetValue.
 */
namespace ElroLia
{
    using global::System;
    
    
    /// <summary>
    /// Marked Serializable so that .NET serialization accepts instances; binary serialization also
    /// needs the base class to be serializable.
    /// </summary>
    [global::System.Serializable()]
    public class AeXACIdentification : BaseDataClass
    {
        
        /// <summary>
        /// Creates an instance without a row. This body sets only the type GUID, and row state is
        /// whatever the base default constructor leaves.
        /// </summary>
        public AeXACIdentification()
        {
            _dataClassTypeGuid = new global::System.Guid("c74002b6-c7b9-47bb-a5d6-3031af73bb8d");
        }
        
        /// <summary>
        /// C# runs base(data) before this body, so the base has already received the row when the
        /// type GUID is assigned here.
        /// </summary>
        public AeXACIdentification(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("c74002b6-c7b9-47bb-a5d6-3031af73bb8d");
        }
        
        /// <summary>
        /// Unboxes to DateTime. A null or a non-DateTime object from GetValue throws instead of
        /// giving a default date.
        /// </summary>
        public global::System.DateTime ClientDate
        {
            get
            {
                return ((global::System.DateTime)(GetValue("DateTime", "Client Date")));
            }
            set
            {
            }
        }
        
        public string Domain
        {
            get
            {
                return ((string)(GetValue("string", "Domain")));
            }
            set
            {
            }
        }
        
        public string GUID
        {
            get
            {
                return ((string)(GetValue("string", "GUID")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// The language columns are plain ints with no mapping to a culture. The unbox needs a
        /// boxed Int32, so a boxed Int64 or a null throws.
        /// </summary>
        public int InstallPrimaryLanguage
        {
            get
            {
                return ((int)(GetValue("int", "Install Primary Language")));
            }
            set
            {
            }
        }
        
        public int InstallSubLanguage
        {
            get
            {
                return ((int)(GetValue("int", "Install Sub Language")));
            }
            set
            {
            }
        }
        
        public string LastLogonDomain
        {
            get
            {
                return ((string)(GetValue("string", "Last Logon Domain")));
            }
            set
            {
            }
        }
        
        public string LastLogonUser
        {
            get
            {
                return ((string)(GetValue("string", "Last Logon User")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// A string cast lets a null from GetValue come back as null, but any non-string object
        /// throws InvalidCastException.
        /// </summary>
        public string Name
        {
            get
            {
                return ((string)(GetValue("string", "Name")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// The OS build, major and minor numbers are separate int columns, while OSVersion and
        /// OSRevision are strings; nothing here joins or compares them.
        /// </summary>
        public int OSBuildNumber
        {
            get
            {
                return ((int)(GetValue("int", "OS Build Number")));
            }
            set
            {
            }
        }
        
        public int OSMajorVersion
        {
            get
            {
                return ((int)(GetValue("int", "OS Major Version")));
            }
            set
            {
            }
        }
        
        public int OSMinorVersion
        {
            get
            {
                return ((int)(GetValue("int", "OS Minor Version")));
            }
            set
            {
            }
        }
        
        public string OSName
        {
            get
            {
                return ((string)(GetValue("string", "OS Name")));
            }
            set
            {
            }
        }
        
        public int OSPrimaryLanguage
        {
            get
            {
                return ((int)(GetValue("int", "OS Primary Language")));
            }
            set
            {
            }
        }
        
        public string OSRevision
        {
            get
            {
                return ((string)(GetValue("string", "OS Revision")));
            }
            set
            {
            }
        }
        
        public int OSSubLanguage
        {
            get
            {
                return ((int)(GetValue("int", "OS Sub Language")));
            }
            set
            {
            }
        }
        
        public string OSType
        {
            get
            {
                return ((string)(GetValue("string", "OS Type")));
            }
            set
            {
            }
        }
        
        public string OSVersion
        {
            get
            {
                return ((string)(GetValue("string", "OS Version")));
            }
            set
            {
            }
        }
        
        public string SystemType
        {
            get
            {
                return ((string)(GetValue("string", "System Type")));
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Keys keep their spaces, for example "User Primary Language" for UserPrimaryLanguage.
        /// Renaming the property leaves the column as it is, but editing the string changes which
        /// column is read.
        /// </summary>
        public int UserPrimaryLanguage
        {
            get
            {
                return ((int)(GetValue("int", "User Primary Language")));
            }
            set
            {
            }
        }
        
        public int UserSubLanguage
        {
            get
            {
                return ((int)(GetValue("int", "User Sub Language")));
            }
            set
            {
            }
        }
    }
}
