using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region AeXSWMSNMessenger

    /// <summary>
    /// <p>
    /// The software inventory data class for an MSN Instant Messenger software file.  It contains the following attributes:
    /// </p>
    /// <p>
    /// DirectoryFileTime - the time the file was added to the directory<br/>
    /// ExecutableType - the executable type<br/>
    /// FileDescription - the file description<br/>
    /// FileExtension - the extension of the file<br/>
    /// FileModificationTime - the time of the last file modification<br/>
    /// FileName - the name of the file<br/>
    /// FilePath - the full path of the file (on the remote machine)<br/>
    /// FileSize - the size of the file<br/>
    /// InternalName - the internal name of the resource<br/>
    /// KnownAs - the software name<br/>
    /// Language - the language of the application<br/>
    /// Manufacturer - the manufacturer of the software<br/>
    /// ProductName - the product name of the software<br/>
    /// ProductVersion - the product version of the software<br/>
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
    /// <p><b>NOTE:</b> This class can only be used to reference values.  Instances of this class cannot be created.</p>
    /// </summary>
    [Serializable]
    public class AeXSWMSNMessenger : BaseDataClass
    {
        /// <summary>
        /// Has the same attributes and keys as AeXSWMSEmailClients; the GUID alone selects the
        /// messenger data class. Keep the literal identical in both constructors. Setters are
        /// empty, so assigned values never reach the row.
        /// </summary>
        public  AeXSWMSNMessenger()
        {
            _dataClassTypeGuid = new Guid("{B2C1B123-A3C2-4F39-9872-D5735672C6C5}");
        }

        public  AeXSWMSNMessenger(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{B2C1B123-A3C2-4F39-9872-D5735672C6C5}");
        }

        /// <summary>
        /// "Directory File Time" - the time the file was added to the directory - type DateTime
        /// </summary>
        public  DateTime DirectoryFileTime
        {
            get
            {
                                // Both DateTime reads unbox, so a null stored value throws
                                // NullReferenceException rather than giving a default date.
                                return (DateTime)GetValue("DateTime", "Directory File Time");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Executable Type" - the executable type - type string
        /// </summary>
        public  string ExecutableType
        {
            get
            {
                                return (string)GetValue("string", "Executable Type");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "File Description" - the file description - type string
        /// </summary>
        public  string FileDescription
        {
            get
            {
                                return (string)GetValue("string", "File Description");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "File Extension" - the extension of the file - type string
        /// </summary>
        public  string FileExtension
        {
            get
            {
                                return (string)GetValue("string", "File Extension");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "File Modification Time" - the time of the last file modification - type DateTime
        /// </summary>
        public  DateTime FileModificationTime
        {
            get
            {
                                return (DateTime)GetValue("DateTime", "File Modification Time");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "File Name" - the name of the file - type string
        /// </summary>
        public  string FileName
        {
            get
            {
                                return (string)GetValue("string", "File Name");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "File Path" - the full path of the file (on the remote machine) - type string
        /// </summary>
        public  string FilePath
        {
            get
            {
                                // This path exists on the managed machine, not here. Local
                                // System.IO checks such as File.Exists test this server's disks
                                // and prove nothing about the reported file.
                                return (string)GetValue("string", "File Path");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "File Size" - the size of the file - type int
        /// </summary>
        public  int FileSize
        {
            get
            {
                                // An int, so the largest size it can hold is 2,147,483,647; no
                                // unit is given. When adding sizes over many rows, accumulate in
                                // long to avoid wrapping negative.
                                return (int)GetValue("int", "File Size");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "InternalName" - the internal name of the resource - type string
        /// </summary>
        public  string InternalName
        {
            get
            {
                                // These four keys are written without spaces, while "File Name",
                                // "File Path" and "File Size" have them, so copy each key exactly.
                                return (string)GetValue("string", "InternalName");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "KnownAs" - the software name - type string
        /// </summary>
        public  string KnownAs
        {
            get
            {
                                return (string)GetValue("string", "KnownAs");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Language" - the language of the application - type string
        /// </summary>
        public  string Language
        {
            get
            {
                                return (string)GetValue("string", "Language");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Manufacturer" - the manufacturer of the software - type string
        /// </summary>
        public  string Manufacturer
        {
            get
            {
                                return (string)GetValue("string", "Manufacturer");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "ProductName" - the product name of the software - type string
        /// </summary>
        public  string ProductName
        {
            get
            {
                                return (string)GetValue("string", "ProductName");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "ProductVersion" - the product version of the software - type string
        /// </summary>
        public  string ProductVersion
        {
            get
            {
                                // Version strings compare as text, so "10.0" orders before "9.0"
                                // ordinally. Convert with Version.TryParse before any ordering.
                                return (string)GetValue("string", "ProductVersion");
                            }

            set
            {
            }
        }

    } // AeXSWMSNMessenger

    #endregion
} // ElroLia
