/*
 * Describes PythonScriptSampleOutput to the data layer: it names the type, builds new values and
 * reports no other type as convertible.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra
{
    
    
    public class PythonScriptSampleOutputDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        
        /// <summary>
        /// With array true the result is a zero-length array, not null; otherwise it is a default
        /// instance.
        /// </summary>
        public override object CreateNew(bool array)
        {
            if (array)
                return new PythonScriptSampleOutput[0];
            else
                return new PythonScriptSampleOutput();
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(PythonScriptSampleOutput);
            }
        }
        
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
}
