/*
 * Describes the AccountingCode type to the data framework, creating a single AccountingCode or a
 * multi-value array on request.
 */
using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    public class AccountingCodeDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            // The array case returns a zero-length array, so a new multi-value starts empty.
            if (!array) return new AccountingCode();
            else return new AccountingCode[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(AccountingCode);
            }
            
        }

        /// <summary>
        /// Reports false for every type passed in.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
             return false;
        }
    }
}
