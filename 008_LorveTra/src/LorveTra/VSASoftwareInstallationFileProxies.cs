/*
 * Defines two handlers. One makes VSASoftwareInstallationFile instances or empty arrays and
 * converts from nothing. The other makes and converts VSASoftwareInstallationFileDataClasses enum
 * values, accepting a string or an enum value.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class VSASoftwareInstallationFileDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new VSASoftwareInstallationFile[0];
        else return new VSASoftwareInstallationFile();
    }
    public override Type DataType {
        get { return typeof(VSASoftwareInstallationFile); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        return false;
    }
}
public class VSASoftwareInstallationFileDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler {
    public override Type DataType {
        get { return typeof(VSASoftwareInstallationFileDataClasses); }
    }
    public override object CreateNew(bool array)
    {
        if(array){
            return Array.CreateInstance(DataType, 0);
        } else {
            // Enum.GetValues sorts by underlying value, so this returns the smallest-valued
            // member. It throws for an enum with no members.
            return Enum.GetValues(DataType).GetValue(0);
        }
    }
        
    public override Type[] ConvertFromTypes()
    {
        Type[] supported_conversions = new Type[2];
        // Text and the enum type itself are the only listed sources.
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
            // Parses a member name or number case-sensitively. An undefined name throws
            // ArgumentException.
            return Enum.Parse(DataType, o.ToString());
        }
    }
}
}
