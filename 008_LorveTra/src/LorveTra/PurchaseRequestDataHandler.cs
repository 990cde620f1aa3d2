using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    /// <summary>
    /// Lets the workflow engine create PurchaseRequest values: a new PurchaseRequest for one item, an empty array for
    /// many; no other type converts in.
    /// </summary>
    public class PurchaseRequestDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            if (!array) return new PurchaseRequest();
            else return new PurchaseRequest[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(PurchaseRequest);
            }
            
        }

        protected override bool CanConvertFrom(Type type)
        {
             return false;
        }
    }
}
