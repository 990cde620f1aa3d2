/*
 * Holds two handlers. One creates TARBZ2SoftwareInstallationFile instances or zero-length arrays
 * and converts from nothing. The other serves the TARBZ2SoftwareInstallationFileDataClasses enum,
 * turning a string or enum value into a member.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class TARBZ2SoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new TARBZ2SoftwareInstallationFile[0];
        else return new TARBZ2SoftwareInstallationFile();
    }
    public override Type DataType {
        get { return typeof(TARBZ2SoftwareInstallationFile); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        return false;
    }
}
public class TARBZ2SoftwareInstallationFileDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler {
    public override Type DataType {
        get { return typeof(TARBZ2SoftwareInstallationFileDataClasses); }
    }
    public override object CreateNew(bool array)
    {
        if(array){
            return Array.CreateInstance(DataType, 0);
        } else {
            // The first entry of Enum.GetValues is the member with the smallest underlying value.
            // An empty enum throws here.
            return Enum.GetValues(DataType).GetValue(0);
        }
    }
        
    public override Type[] ConvertFromTypes()
    {
        Type[] supported_conversions = new Type[2];
        // Lists text and the enum type as the only convertible sources.
        supported_conversions[0] = typeof(global::System.String);
        supported_conversions[1] = DataType;
        return supported_conversions;
    }

    public override object Convert(Object o)
    {
        if (o.GetType().IsEnum)
        {
            return o;
        }
        else
        {
            // Enum.Parse takes a member name or number, case-sensitively. Unknown text throws
            // ArgumentException.
            return Enum.Parse(DataType, o.ToString());
        }
    }
}
}
