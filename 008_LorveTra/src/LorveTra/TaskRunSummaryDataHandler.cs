/*
 * Lets the JalteZa data layer create TaskRunSummary values, one instance or an empty array, and
 * refuses conversion from every other type.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class TaskRunSummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new TaskRunSummary[0];
        else return new TaskRunSummary();
    }
    public override Type DataType {
        get { return typeof(TaskRunSummary); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        return false;
    }
}
}
