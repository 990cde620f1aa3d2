/*
 * Exposes one row of a fixed data-class type as three string getters, each read through the
 * inherited GetValue under the "string" tag. Both constructors stamp the same type GUID. A null
 * stored value is returned as null.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService;
using JalteZa.Framework.Data;
using System.Xml.Serialization;

namespace ElroLia
{
    [Serializable]
    public class SNMPWin32Shares : BaseDataClass
    {
        public SNMPWin32Shares()
        {
            _dataClassTypeGuid = new Guid("df06afab-330f-4cb1-9e87-c4e83c57422d");
        }
        /// <summary>
        /// The base constructor takes the row before this GUID assignment.
        /// </summary>
        public SNMPWin32Shares(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("df06afab-330f-4cb1-9e87-c4e83c57422d");
        }
        
        public String Comment
        {
            get
            {
                return (String) GetValue("string", "Comment");
            }
            set
            {
            }
        }
        
        public String Name
        {
            get
            {
                return (String) GetValue("string", "Name");
            }
            set
            {
            }
        }
        
        public String Path
        {
            get
            {
                // The key "Path" is read as plain text, with no path handling in this class.
                return (String) GetValue("string", "Path");
            }
            set
            {
            }
        }
    }
}
