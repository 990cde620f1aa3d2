/*
 * Lets the JalteZa data layer create and convert TARZSoftwareInstallationFileDataClasses enum
 * values. A single value defaults to the smallest-valued member, and an array starts empty.
 * Strings are parsed by member name or number, and enum values pass through.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class TARZSoftwareInstallationFileDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler {
    public override Type DataType {
        get { return typeof(TARZSoftwareInstallationFileDataClasses); }
    }
    public override object CreateNew(bool array)
    {
        if(array){
            return Array.CreateInstance(DataType, 0);
        } else {
            // Throws if the enum has no members, because index 0 does not exist.
            return Enum.GetValues(DataType).GetValue(0);
        }
    }
        
    public override Type[] ConvertFromTypes()
    {
        Type[] supported_conversions = new Type[2];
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
            // An unknown name throws ArgumentException, and matching is case-sensitive.
            return Enum.Parse(DataType, o.ToString());
        }
    }
}
}
