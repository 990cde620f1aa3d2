/*
 * Reads and writes three string columns. Each property's getter and setter use the same "string"
 * tag and column key, so writes go through SetValue to the column the getter reads.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    [Serializable]
    public class NDADetails : BaseDataClass
    {
        public NDADetails()
        {
            _dataClassTypeGuid = new Guid("4a2b5e18-6cc6-4ace-906b-807022151d1e");
        }

        public NDADetails(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("4a2b5e18-6cc6-4ace-906b-807022151d1e");
        }

        public String Property
        {
            get
            {
                // A null given to the setter is passed on to SetValue unchanged.
                return (String)GetValue("string", "Property");
            }
            set
            {
                SetValue("string", "Property", value);
            }
        }

        public String Restrictions
        {
            get
            {
                return (String)GetValue("string", "Restrictions");
            }
            set
            {
                SetValue("string", "Restrictions", value);
            }
        }

        /// <summary>
        /// Return is a legal property name because C# keywords are case-sensitive; only lowercase
        /// return is reserved.
        /// </summary>
        public String Return
        {
            get
            {
                return (String)GetValue("string", "Return");
            }
            set
            {
                SetValue("string", "Return", value);
            }
        }
    }
}
