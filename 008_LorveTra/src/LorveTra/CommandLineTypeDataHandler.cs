/*
 * Describes the CommandLineType type to the data framework, creating a single CommandLineType or a
 * multi-value array on request.
 */
using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    public class CommandLineTypeDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            // The array case returns a zero-length array, so a new multi-value starts empty.
            if (!array) return new CommandLineType();
            else return new CommandLineType[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(CommandLineType);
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
