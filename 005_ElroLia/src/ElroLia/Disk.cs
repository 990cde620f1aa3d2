using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region Disk

    /// <summary>
    /// <p>
    /// This data class is populated by the inventory hardware script agent plug-in.  This
    /// plug-in reports details about the disk present on a UNIX machine.  These details include:
    /// </p>
    /// <p>
    /// FilesystemType - the type of the filesystem (ext2, nfs, proc, ufs)<br/>
    /// FreeInodes - the number of free innodes<br/>
    /// FreeStorage - the number of megabytes of free storage<br/>
    /// MountPoint - the root of the filesystem<br/>
    /// MountStatus - the status of the filesystem (mounted, unmounted)<br/>
    /// PartitionName - the name of the partition<br/>
    /// TotalInodes - the maximum number of innodes<br/>
    /// TotalStorage - the total amount of storage space<br/>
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
    public class Disk : BaseDataClass
    {
        /// <summary>
        /// Describes UNIX filesystems. All eight values are read-only, and setters drop what is
        /// assigned. The four counts are unboxed to int, so a null stored value throws
        /// NullReferenceException.
        /// </summary>
        public  Disk()
        {
            _dataClassTypeGuid = new Guid("{EE20FF42-7E11-4B40-9F84-9D516805F8F3}");
        }

        public  Disk(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{EE20FF42-7E11-4B40-9F84-9D516805F8F3}");
        }

        /// <summary>
        /// "Filesystem Type" - type string
        /// </summary>
        public  string FilesystemType
        {
            get
            {
                                return (string)GetValue("string", "Filesystem Type");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Free Inodes" - type int
        /// </summary>
        public  int FreeInodes
        {
            get
            {
                                return (int)GetValue("int", "Free Inodes");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Free Storage" - type int
        /// </summary>
        public  int FreeStorage
        {
            get
            {
                                // Megabytes per the class doc. The doc gives no unit for
                                // TotalStorage, so make sure both are in the same unit before
                                // comparing them.
                                return (int)GetValue("int", "Free Storage");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Mount Point" - type string
        /// </summary>
        public  string MountPoint
        {
            get
            {
                                return (string)GetValue("string", "Mount Point");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Mount Status" - type string
        /// </summary>
        public  string MountStatus
        {
            get
            {
                                // The text is "mounted" or "unmounted". Since "unmounted" ends
                                // with "mounted", use equality, not Contains or EndsWith.
                                return (string)GetValue("string", "Mount Status");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Partition Name" - type string
        /// </summary>
        public  string PartitionName
        {
            get
            {
                                return (string)GetValue("string", "Partition Name");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Total Inodes" - type int
        /// </summary>
        public  int TotalInodes
        {
            get
            {
                                return (int)GetValue("int", "Total Inodes");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Total Storage" - type int
        /// </summary>
        public  int TotalStorage
        {
            get
            {
                                // A free percentage such as FreeStorage * 100 / TotalStorage gives
                                // 25 for 250 and 1000. Integer division truncates, though (999 *
                                // 100 / 1000 is 99), and a TotalStorage of 0 throws
                                // DivideByZeroException.
                                return (int)GetValue("int", "Total Storage");
                            }

            set
            {
            }
        }

    } // Disk

    #endregion
} // ElroLia
