using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    /// <summary>
    /// Lets the workflow engine create Invoice values: a new Invoice for one item, an empty array for
    /// many; no other type converts in.
    /// </summary>
    public class InvoiceDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            if (!array) return new Invoice();
            else return new Invoice[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(Invoice);
            }
            
        }

        protected override bool CanConvertFrom(Type type)
        {
             return false;
        }
    }
}
