/*
 * Describes the Asset type to the data framework, creating a single Asset or a multi-value array
 * on request.
 */
using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    public class AssetDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            // The array case returns a zero-length array, so a new multi-value starts empty.
            if (!array) return new Asset();
            else return new Asset[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(Asset);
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
