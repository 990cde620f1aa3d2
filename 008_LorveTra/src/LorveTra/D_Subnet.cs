/*
 * Wraps a subnet row in two writable string properties that read and set fields by exact name
 * through the inherited helpers.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Holds properties of inventoried subnets.
    /// </summary>
    [Serializable()]
    public class D_Subnet : BaseDataClass
    {
        public D_Subnet()
            : base()
        {
            _dataClassTypeGuid = new Guid("3622ff1d-9684-4883-909c-d7d4cdb85100");
        }

        public D_Subnet(DataClassRowData data)
            : base(data)
        {
            _dataClassTypeGuid = new Guid("3622ff1d-9684-4883-909c-d7d4cdb85100");
        }

        /// <summary>
        /// IP Subnet value.
        /// </summary>
        public string Subnet_Value
        {
            // The property is called Subnet_Value but maps to the row field "Subnet"; renaming the
            // property does not change the stored data.
            get { return ((string)(GetValue("string","Subnet"))); }
            set { SetValue("string", "Subnet", value); }
        }

        /// <summary>
        /// IP-Subnet-Mask value.
        /// </summary>
        public string SubnetMask
        {
            get { return ((string)(GetValue("string","Subnet Mask"))); }
            set { SetValue("string", "Subnet Mask", value); }
        }

    }

}
