/*
 * Lets the JalteZa data layer create TaskInstancesHierarchySummary values, a new instance or an
 * empty array. The handler reports that no other type converts to it.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class TaskInstancesHierarchySummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new TaskInstancesHierarchySummary[0];
        else return new TaskInstancesHierarchySummary();
    }
    public override Type DataType {
        get { return typeof(TaskInstancesHierarchySummary); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        return false;
    }
}
}
