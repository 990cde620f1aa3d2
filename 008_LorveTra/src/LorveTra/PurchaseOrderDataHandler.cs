using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    /// <summary>
    /// Lets the workflow engine create PurchaseOrder values: a new PurchaseOrder for one item, an empty array for
    /// many; no other type converts in.
    /// </summary>
    public class PurchaseOrderDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            if (!array) return new PurchaseOrder();
            else return new PurchaseOrder[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(PurchaseOrder);
            }
            
        }

        protected override bool CanConvertFrom(Type type)
        {
             return false;
        }
    }
}
