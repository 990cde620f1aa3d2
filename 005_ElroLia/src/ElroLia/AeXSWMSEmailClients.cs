using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region AeXSWMSEmailClients

    /// <summary>
    /// <p>
    /// The software inventory data class for an Email client software file.  It contains the following attributes:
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
    public class AeXSWMSEmailClients : BaseDataClass
    {
        /// <summary>
        /// Has the same fourteen attributes and keys as AeXSWMSNMessenger, and only the GUID
        /// distinguishes the two. Code copied between them has to change the literal in both
        /// constructors. Every setter is empty, so nothing assigned reaches the row.
        /// </summary>
        public  AeXSWMSEmailClients()
        {
            _dataClassTypeGuid = new Guid("{A769FDF6-8FD6-40D3-97B0-172E2DA15446}");
        }

        public  AeXSWMSEmailClients(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{A769FDF6-8FD6-40D3-97B0-172E2DA15446}");
        }

        /// <summary>
        /// "Directory File Time" - the time the file was added to the directory - type DateTime
        /// </summary>
        public  DateTime DirectoryFileTime
        {
            get
            {
                                // DateTime values are unboxed, so a null stored value throws
                                // NullReferenceException instead of reading as DateTime.MinValue.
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
                                // The path refers to the managed machine. File.Exists or other
                                // System.IO calls made here test the local file system and say
                                // nothing about that file.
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
                                // As an int, the size is capped at 2,147,483,647, and the unit is
                                // not given. Totals across many files should be summed as long,
                                // since a few large files can exceed the int range.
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
                                // Key spacing is mixed. "InternalName", "KnownAs", "ProductName"
                                // and "ProductVersion" have no spaces, while "File Name" and "File
                                // Path" do, so keep each as written.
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
                                // Versions are text, so ordinal ordering is not numeric: "10.0"
                                // sorts before "9.0". Parse with Version.TryParse before
                                // comparing.
                                return (string)GetValue("string", "ProductVersion");
                            }

            set
            {
            }
        }

    } // AeXSWMSEmailClients

    #endregion
} // ElroLia
