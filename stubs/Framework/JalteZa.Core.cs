// Stand-in of the host framework (JalteZa.Core) for the project's parts: the base of a single-path
// step, its interfaces, and the attributes the designer reads.
namespace JalteZa.Core
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework;

    /// <summary>The base of a step with one path out: run, validation, settings and console logging.</summary>
    [Serializable]
    public abstract class AbstractSinglePathProcessComponent : IStorable, IValid, IValidWithNofication, ILoggableObject
    {
        public virtual void Run(IData data) { }

        protected virtual InvalidReason[] RunValidation()
        {
            return new InvalidReason[0];
        }

        /// <summary>What the engine and the designer ask: the step's validation reasons, then one blocking
        /// reason per public property whose rule attribute finds it empty.</summary>
        public InvalidReason[] GetInvalidReasons()
        {
            List<InvalidReason> reasons = new List<InvalidReason>(RunValidation());
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                foreach (Attribute rule in property.GetCustomAttributes(true))
                {
                    string message;
                    bool empty;
                    if (rule is StringNotEmptyRuleAttribute)
                    {
                        message = ((StringNotEmptyRuleAttribute)rule).Message;
                        empty = string.IsNullOrEmpty(property.GetValue(this) as string);
                    }
                    else if (rule is VariableOrValueNotEmptyRuleAttribute)
                    {
                        message = ((VariableOrValueNotEmptyRuleAttribute)rule).Message;
                        VariableOrValueDataType value = property.GetValue(this) as VariableOrValueDataType;
                        empty = value == null || !value.IsFilledIn();
                    }
                    else if (rule is ArrayBuilderNotEmptyRuleAttribute)
                    {
                        message = ((ArrayBuilderNotEmptyRuleAttribute)rule).Message;
                        ArrayBuilderDataType value = property.GetValue(this) as ArrayBuilderDataType;
                        empty = value == null || value.Items.Count == 0;
                    }
                    else continue;
                    if (empty)
                    {
                        reasons.Add(new InvalidReason(this, message ?? "'" + property.Name + "' must be filled in", property.Name));
                    }
                }
            }
            return reasons.ToArray();
        }

        /// <summary>False when a blocking reason (one without a BreakLevel) exists.</summary>
        public bool IsValid()
        {
            foreach (InvalidReason reason in GetInvalidReasons())
            {
                if (reason.IsBlocking) return false;
            }
            return true;
        }

        public bool IsValid(bool notify)
        {
            return IsValid();
        }

        public virtual void WriteToStream(ObjectWriteStream stream) { }

        public virtual void ReadFromStream(ObjectReadStream stream) { }

        public bool IsDebugEnabled { get; set; } = true;

        public bool IsErrorEnabled { get; set; } = true;

        public void LogDebug(IData data, string message)
        {
            if (IsDebugEnabled) Console.WriteLine("DEBUG [" + GetType().Name + "] " + message);
        }

        public void LogError(IData data, string message)
        {
            if (IsErrorEnabled) Console.WriteLine("ERROR [" + GetType().Name + "] " + message);
        }

        public void LogError(IData data, Exception ex)
        {
            if (IsErrorEnabled) Console.WriteLine("ERROR [" + GetType().Name + "] " + ex);
        }
    }

    public interface ISinglePathDataAdded
    {
        DataDefinition[] GetAddedData();
    }

    public interface ISinglePathComponent { }

    public interface IOrchestrationComponent { }

    [AttributeUsage(AttributeTargets.Class)]
    public class ComponentNameAttribute : Attribute
    {
        public ComponentNameAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ComponentCategoryAttribute : Attribute
    {
        public ComponentCategoryAttribute(string category) { Category = category; }
        public string Category { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ComponentImageAttribute : Attribute
    {
        public ComponentImageAttribute(string image, Type resourceType)
        {
            Image = image;
            ResourceType = resourceType;
        }
        public string Image { get; }
        public Type ResourceType { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class ComponentUsageAttribute : Attribute
    {
        public ComponentUsageAttribute(string usage) { Usage = usage; }
        public string Usage { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ShowMessageOnInitialCreateAttribute : Attribute
    {
        public ShowMessageOnInitialCreateAttribute(string message) { Message = message; }
        public string Message { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ComponentDeprecatedAttribute : Attribute
    {
        public ComponentDeprecatedAttribute(string message) { Message = message; }
        public string Message { get; }
    }

    /// <summary>The type a property's value or variable has (array, output).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class VariableTypeAttribute : Attribute
    {
        public VariableTypeAttribute(Type type, bool isArray = false, bool isWrite = false, bool readOnly = false, bool hidePrefix = false, bool displayResultsOnly = false)
        {
            Type = type;
            IsArray = isArray;
            IsWrite = isWrite;
        }

        public VariableTypeAttribute(Type type, params object[] args)
        {
            Type = type;
        }

        public Type Type { get; }
        public bool IsArray { get; set; }
        public bool IsWrite { get; set; }
        public bool IsConst { get; set; }
        public bool IsAssignable { get; set; }
    }
}

namespace JalteZa.Core.PropertySheets
{
    using System;

    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyIndexAttribute : Attribute
    {
        public PropertyIndexAttribute() { }
        public PropertyIndexAttribute(int index) { Index = index; }
        public PropertyIndexAttribute(uint index) { Index = (int)index; }
        public int Index { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class PropertyPageJoinAttribute : Attribute
    {
        public PropertyPageJoinAttribute(string page, params string[] categories)
        {
            Page = page;
            Categories = categories;
        }

        public PropertyPageJoinAttribute(string page, params object[] categories)
        {
            Page = page;
            Categories = Array.ConvertAll(categories, c => (string)c);
        }

        public string Page { get; }
        public string[] Categories { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PropertyPageOrderAttribute : Attribute
    {
        public PropertyPageOrderAttribute(params string[] pages) { Pages = pages; }
        public PropertyPageOrderAttribute(params object[] pages) { Pages = Array.ConvertAll(pages, p => (string)p); }
        public string[] Pages { get; }
    }
}

namespace JalteZa.Core.Utilities
{
    /// <summary>Whether the code runs in the workflow designer (never, in the stand-in, unless set).</summary>
    public static class DesignMode
    {
        public static bool IsInDesignMode { get; set; }
    }
}

namespace JalteZa.Core.Utilities.PropertySheets
{
    using System;

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class HideIfValueIsAttribute : Attribute
    {
        public HideIfValueIsAttribute(string property, params object[] values)
        {
            Property = property;
            Values = values;
        }
        public string Property { get; }
        public object[] Values { get; }
    }
}

namespace JalteZa.Core.Design.Designers
{
    /// <summary>The designer named in [Designer(...)] on components.</summary>
    public class ComponentBaseDesigner : System.ComponentModel.Design.ComponentDesigner { }
}
