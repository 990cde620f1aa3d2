/*
 * Describes the DeploycabResource type to the data framework, creating a single DeploycabResource
 * or a multi-value array on request.
 */
using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    public class DeploycabResourceDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            // The array case returns a zero-length array, so a new multi-value starts empty.
            if (!array) return new DeploycabResource();
            else return new DeploycabResource[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(DeploycabResource);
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
