/*
 * Gives the JalteZa data layer a NewResourceType handler that creates instances or empty arrays
 * without conversion. It also gives an enum handler for NewResourceTypeDataClasses that accepts
 * strings or enum values.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class NewResourceTypeDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new NewResourceType[0];
        else return new NewResourceType();
    }
    public override Type DataType {
        get { return typeof(NewResourceType); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        return false;
    }
}
public class NewResourceTypeDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler {
    public override Type DataType {
        get { return typeof(NewResourceTypeDataClasses); }
    }
    public override object CreateNew(bool array)
    {
        if(array){
            return Array.CreateInstance(DataType, 0);
        } else {
            // Enum.GetValues sorts by underlying value, so this yields the member with the
            // smallest value. It throws if the enum has no members.
            return Enum.GetValues(DataType).GetValue(0);
        }
    }
        
    public override Type[] ConvertFromTypes()
    {
        Type[] supported_conversions = new Type[2];
        // Conversion is listed from text and from the enum type itself.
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
            // Parses a member name or numeric string case-sensitively. An undefined name throws
            // ArgumentException.
            return Enum.Parse(DataType, o.ToString());
        }
    }
}
}
