using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    /// <summary>
    /// Lets the workflow engine create Location values: a new Location for one item, an empty array for
    /// many; no other type converts in.
    /// </summary>
    public class LocationDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            if (!array) return new Location();
            else return new Location[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(Location);
            }
            
        }

        protected override bool CanConvertFrom(Type type)
        {
             return false;
        }
    }
}
