using System;
using Symworkflow = Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// SNMP-discovered disk usage by file type resource for read-only representation of the data retrieved.
    /// </summary>
    [Serializable]
    public class DiskUsageByFileType : BaseDataClass
    {
        /// <summary>
        /// Both constructors carry the same type GUID. It ties this class to its stored rows.
        /// </summary>
        public DiskUsageByFileType() => _dataClassTypeGuid = new Guid("7baece16-82d2-4744-969c-6f90532b9776");
        public DiskUsageByFileType(Symworkflow.DataClassRowData data) : base(data) => _dataClassTypeGuid = new Guid("7baece16-82d2-4744-969c-6f90532b9776");

        /// <summary>
        /// Contains information about a disk.
        /// </summary>        
        public string Drive
        {
            get { return (string)GetValue("string", "Drive"); }
            set {  }
        }

        /// <summary>
        /// Contains information about a disk.
        /// </summary>        
        public string FileType
        {
            get { return (string)GetValue("string", "File Type"); }
            set {  }
        }

        /// <summary>
        /// Contains information about a disk.
        /// </summary>        
        public int TotalFileSizesKilobytes
        {
            // Read as an int in kilobytes. The largest total it can hold is 2,147,483,647 KB,
            // about 2 TB. The key includes the "(Kilobytes)" suffix.
            get { return (int)GetValue("int", "Total File Sizes (Kilobytes)"); }
            set {  }
        }

        /// <summary>
        /// Contains information about a disk.
        /// </summary>        
        public int TotalFilesReported
        {
            // This is a count, read as a boxed Int32. Null throws on the cast.
            get { return (int)GetValue("int", "Total Files Reported"); }
            set {  }
        }


    }
}
