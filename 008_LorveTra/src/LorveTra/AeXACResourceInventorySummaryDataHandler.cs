/*
 * Tells the JalteZa data layer how to create AeXACResourceInventorySummary values: a new instance
 * or a zero-length array. It accepts conversion from no other type.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class AeXACResourceInventorySummaryDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new AeXACResourceInventorySummary[0];
        else return new AeXACResourceInventorySummary();
    }
    public override Type DataType {
        get { return typeof(AeXACResourceInventorySummary); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        // No source type is accepted, whatever type is passed in.
        return false;
    }
}
}
