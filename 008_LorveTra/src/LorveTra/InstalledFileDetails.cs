/*
 * Gives typed read access to a file row: attributes as an Int32, two Guid references, a
 * modification time, and the file name and path. Each is pulled from the base row by GetValue with
 * its type tag. Both constructors end with the same type id, so a wrapped row and a new instance
 * report the same data class.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class InstalledFileDetails : BaseDataClass
    {
        public InstalledFileDetails()
        {
            _dataClassTypeGuid = new Guid("a3855a05-d687-4969-8356-94717df261f2");
        }

        public InstalledFileDetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("a3855a05-d687-4969-8356-94717df261f2");
        }

        public Int32 FileAttributes
        {
            get
            {
                // The attributes come back as a plain Int32, not the System.IO.FileAttributes
                // enum. Cast before comparing them with enum values.
                return (Int32)GetValue("int", "FileAttributes");
            }
            set
            {

            }
        }

        public Guid FileResourceGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "FileResourceGuid");
            }
            set
            {

            }
        }

        public DateTime ModifiedTime
        {
            get
            {
                return (DateTime)GetValue("DateTime", "ModifiedTime");
            }
            set
            {

            }
        }

        public String Name
        {
            get
            {
                return (String)GetValue("string", "Name");
            }
            set
            {

            }
        }

        public String Path
        {
            get
            {
                // Path and Name are separate columns, and nothing here joins them.
                return (String)GetValue("string", "Path");
            }
            set
            {

            }
        }

        public Guid VirtualSoftwareGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "VirtualSoftwareGuid");
            }
            set
            {

            }
        }
    }
}
