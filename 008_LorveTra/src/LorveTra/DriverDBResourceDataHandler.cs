/*
 * Describes the DriverDBResource type to the data framework, creating a single DriverDBResource or
 * a multi-value array on request.
 */
using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    public class DriverDBResourceDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            // The array case returns a zero-length array, so a new multi-value starts empty.
            if (!array) return new DriverDBResource();
            else return new DriverDBResource[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(DriverDBResource);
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
