/*
 * Describes the AuthenticationServer type to the data framework, creating a single
 * AuthenticationServer or a multi-value array on request.
 */
using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    public class AuthenticationServerDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            // The array case returns a zero-length array, so a new multi-value starts empty.
            if (!array) return new AuthenticationServer();
            else return new AuthenticationServer[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(AuthenticationServer);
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
