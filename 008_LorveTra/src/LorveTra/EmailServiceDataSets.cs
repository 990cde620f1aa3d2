/*
 * Supplies two JalteZa handlers for EmailService. The first creates an EmailService or an empty
 * array and accepts no conversion. The second creates and converts values of the
 * EmailServiceDataClasses enum, from a string or an enum value.
 */
using System;
using JalteZa.Core.Data;
namespace LorveTra {
public class EmailServiceDataHandler : AbstractDataHandler, IMultipleValueDataHandler {
    public override object CreateNew (bool array) {
        if (array) return new EmailService[0];
        else return new EmailService();
    }
    public override Type DataType {
        get { return typeof(EmailService); }
    }
    
    protected override bool CanConvertFrom(Type type)
    {
        return false;
    }
}
public class EmailServiceDataClassesDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler {
    public override Type DataType {
        get { return typeof(EmailServiceDataClasses); }
    }
    public override object CreateNew(bool array)
    {
        if(array){
            return Array.CreateInstance(DataType, 0);
        } else {
            // The default is the member with the smallest underlying value, because Enum.GetValues
            // returns members sorted that way.
            return Enum.GetValues(DataType).GetValue(0);
        }
    }
        
    public override Type[] ConvertFromTypes()
    {
        Type[] supported_conversions = new Type[2];
        // Only text and the enum type itself are listed as convertible sources.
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
            // Case-sensitive parse of a name or number. An unknown name throws ArgumentException,
            // and a null argument already failed at GetType.
            return Enum.Parse(DataType, o.ToString());
        }
    }
}
}
