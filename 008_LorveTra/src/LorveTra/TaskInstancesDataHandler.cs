/*
 * Lets the JalteZa data layer create TaskInstances values, one new instance or a zero-length
 * array, with no conversion from any other type.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class TaskInstancesDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new TaskInstances[0];
        else return new TaskInstances();
    }
    public override Type DataType {
        get { return typeof(TaskInstances); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        return false;
    }
}
}
