/*
 * Tells the JalteZa data layer to create TARZSoftwareInstallationFile values as a new instance or
 * an empty array. No conversion from other types is accepted.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class TARZSoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new TARZSoftwareInstallationFile[0];
        else return new TARZSoftwareInstallationFile();
    }
    public override Type DataType {
        get { return typeof(TARZSoftwareInstallationFile); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        return false;
    }
}
}
