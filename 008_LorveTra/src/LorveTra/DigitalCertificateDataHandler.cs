/*
 * Describes the DigitalCertificate type to the data framework, creating a single
 * DigitalCertificate or a multi-value array on request.
 */
using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    public class DigitalCertificateDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            // The array case returns a zero-length array, so a new multi-value starts empty.
            if (!array) return new DigitalCertificate();
            else return new DigitalCertificate[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(DigitalCertificate);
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
