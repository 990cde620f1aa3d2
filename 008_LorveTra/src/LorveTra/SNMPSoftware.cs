/*
 * Gives a typed read-only view of a software row: a date, a string ID, an integer index, a name
 * and a type. Each is read through GetValue and cast to its property type.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class SNMPSoftware : BaseDataClass
    {
        public SNMPSoftware()
        {
            _dataClassTypeGuid = new Guid("1885f1b3-54ac-44aa-850b-ad1c294e44e0");
        }

        public SNMPSoftware(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("1885f1b3-54ac-44aa-850b-ad1c294e44e0");
        }

        public DateTime Date
        {
            get
            {
                return (DateTime)GetValue("DateTime", "Date");
            }
            set
            {

            }
        }

        public String ID
        {
            get
            {
                // ID is a string and Index is an Int32. They are separate columns, and nothing
                // here relates one to the other.
                return (String)GetValue("string", "ID");
            }
            set
            {

            }
        }

        public Int32 Index
        {
            get
            {
                return (Int32)GetValue("int", "Index");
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

        public String Type
        {
            get
            {
                // Type reads a string column. Inside this class the simple name Type refers to
                // this property, not to System.Type.
                return (String)GetValue("string", "Type");
            }
            set
            {

            }
        }
    }
}
