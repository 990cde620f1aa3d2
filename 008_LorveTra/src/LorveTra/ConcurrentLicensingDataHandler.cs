/*
 * Lets the JalteZa data layer create ConcurrentLicensing values, a new instance or a zero-length
 * array, while refusing conversion from every other type.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class ConcurrentLicensingDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new ConcurrentLicensing[0];
        else return new ConcurrentLicensing();
    }
    public override Type DataType {
        get { return typeof(ConcurrentLicensing); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        return false;
    }
}
}
