using System;

using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace LorveTra
{
    /// <summary>
    /// Lets the workflow engine create LeaseSchedule values: a new LeaseSchedule for one item, an empty array for
    /// many; no other type converts in.
    /// </summary>
    public class LeaseScheduleDataHandler : AbstractDataHandler, IMultipleValueDataHandler
    {
        public override object CreateNew(Boolean array)
        {
            if (!array) return new LeaseSchedule();
            else return new LeaseSchedule[0];
        }
        
        public override Type DataType
        {
            get
            {
                return typeof(LeaseSchedule);
            }
            
        }

        protected override bool CanConvertFrom(Type type)
        {
             return false;
        }
    }
}
