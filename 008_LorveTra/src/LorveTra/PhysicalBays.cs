/*
 * Reads and writes a bay record: an integer bay id, the Guids of a computer and an enclosure, a
 * name, and a used-bay count. Each setter hands its value to SetValue with the same type tag and
 * column key that its getter gives GetValue, so a read after a write addresses the same column.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class PhysicalBays : BaseDataClass
    {
        public PhysicalBays()
        {
            _dataClassTypeGuid = new Guid("e27913be-74d8-48d0-bf33-570c5d0a1823");
        }

        public PhysicalBays(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("e27913be-74d8-48d0-bf33-570c5d0a1823");
        }

        public Int32 BayID
        {
            get
            {
                return (Int32)GetValue("int", "BayID");
            }
            set
            {
                SetValue("int", "BayID", value);
            }
        }

        public Guid ComputerGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "ComputerGuid");
            }
            set
            {
                SetValue("Guid", "ComputerGuid", value);
            }
        }

        public Guid EnclosureGuid
        {
            get
            {
                return (Guid)GetValue("Guid", "EnclosureGuid");
            }
            set
            {
                SetValue("Guid", "EnclosureGuid", value);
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
                SetValue("string", "Name", value);
            }
        }

        public Int32 UsedBays
        {
            get
            {
                // UsedBays is stored as given; nothing here ties it to BayID or counts rows. The
                // Int32 cast throws on a null value.
                return (Int32)GetValue("int", "UsedBays");
            }
            set
            {
                SetValue("int", "UsedBays", value);
            }
        }
    }
}
