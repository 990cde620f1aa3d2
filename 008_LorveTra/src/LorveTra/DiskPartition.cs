/*
 * Exposes disk partition fields from a row as typed properties that can be read but not changed:
 * getters look up exact field names and setters discard their value.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable()]
    public class DiskPartition : BaseDataClass
    {
        public DiskPartition()
            : base()
        {
            _dataClassTypeGuid = new Guid("6ab7f99a-8fa3-4b6e-8e30-3515802d3cd7");
        }

        public DiskPartition(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("6ab7f99a-8fa3-4b6e-8e30-3515802d3cd7");
        }

        public int BlockSizeBytes
        {
            // The field name includes the unit text "(Bytes)" and must be matched exactly,
            // parentheses included.
            get { return ((int)(GetValue("int","Block Size (Bytes)"))); }
            set { return; }
        }

        public bool Bootable
        {
            get { return ((bool)(GetValue("bool","Bootable"))); }
            set { return; }
        }

        public string DeviceID
        {
            get { return ((string)(GetValue("string","Device ID"))); }
            set { return; }
        }

        public string Name
        {
            get { return ((string)(GetValue("string","Name"))); }
            set { return; }
        }

        public int NumberOfBlocks
        {
            // Multiplying BlockSizeBytes by NumberOfBlocks in int arithmetic can overflow: 512
            // times 10,000,000 is 5,120,000,000, above int's maximum of 2,147,483,647, so use long
            // for such products.
            get { return ((int)(GetValue("int","Number Of Blocks"))); }
            set { return; }
        }

        public bool PrimaryPartition
        {
            get { return ((bool)(GetValue("bool","Primary Partition"))); }
            set { return; }
        }

    }

}
