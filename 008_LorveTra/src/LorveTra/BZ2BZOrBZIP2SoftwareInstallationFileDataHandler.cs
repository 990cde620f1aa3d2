/*
 * Describes the BZ2BZOrBZIP2SoftwareInstallationFile type to the data framework, creating a single
 * instance or a multi-value array on request.
 */
using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    public class BZ2BZOrBZIP2SoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            // The array case returns a zero-length array, so a new multi-value starts empty.
            if (!array) return new BZ2BZOrBZIP2SoftwareInstallationFile();
            else return new BZ2BZOrBZIP2SoftwareInstallationFile[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(BZ2BZOrBZIP2SoftwareInstallationFile);
            }
            
        }

        /// <summary>
        /// Reports false for every type passed in, so no source type is accepted for conversion.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
             return false;
        }
    }
}
