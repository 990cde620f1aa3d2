/*
 * Read-write wrapper over a subnet row. Both properties forward get to the inherited GetValue and
 * set to SetValue with matching keys, and both constructors set the same type GUID.
 */
namespace ElroLia
{
    using global::System;
    
    
    [global::System.Serializable()]
    public class D_Subnet : BaseDataClass
    {
        
        public D_Subnet()
        {
            _dataClassTypeGuid = new global::System.Guid("3622ff1d-9684-4883-909c-d7d4cdb85100");
        }
        
        public D_Subnet(Alvovio.Workflow.Core.ResourceModelService.DataClassRowData data) : 
                base(data)
        {
            _dataClassTypeGuid = new global::System.Guid("3622ff1d-9684-4883-909c-d7d4cdb85100");
        }
        
        /// <summary>
        /// Named Subnet_Value because C# forbids a member with the same name as its enclosing type.
        /// It still reads and writes the "Subnet" column.
        /// </summary>
        public string Subnet_Value
        {
            get
            {
                return ((string)(GetValue("string", "Subnet")));
            }
            set
            {
                SetValue("string", "Subnet", value);
            }
        }
        
        public string SubnetMask
        {
            get
            {
                return ((string)(GetValue("string", "Subnet Mask")));
            }
            set
            {
                SetValue("string", "Subnet Mask", value);
            }
        }
    }
}
