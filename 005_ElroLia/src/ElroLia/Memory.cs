using System;
using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
    #region Memory

    /// <summary>
    /// <p>
    /// This data class is populated by the inventory hardware script agent plug-in.  This
    /// plug-in reports details about the memory installed in the machine.  These details include:
    /// </p>
    /// <p>
    /// PageFile - the name of the page file<br/>
    /// PageFileSize - the size of the page file in megabytes<br/>
    /// PhysicalMemory - the amount of physical memory installed in megabytes<br/>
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
    public class Memory : BaseDataClass
    {
        /// <summary>
        /// Both sizes are in megabytes per the class doc and are read as int. Assignments to any
        /// property are ignored.
        /// </summary>
        public  Memory()
        {
            _dataClassTypeGuid = new Guid("{08D80C93-06D9-4C82-B52C-2C9BB5610BCB}");
        }

        public  Memory(DataClassRowData data) : base(data)
        {
            _dataClassTypeGuid = new Guid("{08D80C93-06D9-4C82-B52C-2C9BB5610BCB}");
        }

        /// <summary>
        /// "Page File" - type string
        /// </summary>
        public  string PageFile
        {
            get
            {
                                return (string)GetValue("string", "Page File");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Page File Size" - type int
        /// </summary>
        public  int PageFileSize
        {
            get
            {
                                // For example, 4096 here is 4 GB of page file.
                                return (int)GetValue("int", "Page File Size");
                            }

            set
            {
            }
        }

        /// <summary>
        /// "Physical Memory" - type int
        /// </summary>
        public  int PhysicalMemory
        {
            get
            {
                                // Scaling to bytes overflows int: 8192 * 1048576 is 2^33, which
                                // wraps to 0 in unchecked int arithmetic, so cast to long first.
                                return (int)GetValue("int", "Physical Memory");
                            }

            set
            {
            }
        }

    } // Memory

    #endregion
} // ElroLia
