// Stand-in of the host framework (JalteZa.Core.Data and below) for the project's parts: the process
// data, output declarations, data handlers and the value types a component's properties hold.
namespace JalteZa.Core.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>The process data: values by variable name.</summary>
    public interface IData
    {
        object this[string name] { get; set; }
    }

    /// <summary>The engine's store of the process data; a name never set reads null.</summary>
    public class ProcessData : IData
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string name]
        {
            get { object v; return values.TryGetValue(name, out v) ? v : null; }
            set { values[name] = value; }
        }
    }

    /// <summary>An output a component declares.</summary>
    public class DataDefinition
    {
        public DataDefinition(string name, Type type) : this(name, type, false, false) { }

        public DataDefinition(string name, Type type, bool isArray) : this(name, type, isArray, false) { }

        public DataDefinition(string name, Type type, bool isArray, bool canBeNull)
        {
            Name = name;
            DataType = type;
            IsArray = isArray;
            CanBeNull = canBeNull;
        }

        public string Name { get; }
        public Type DataType { get; }
        public bool IsArray { get; }
        public bool CanBeNull { get; }
    }

    public interface IDataHandler
    {
        Type DataType { get; }
        object CreateNew(bool array);
    }

    public interface IMultipleValueDataHandler { }

    public interface ISingleValueDataHandler { }

    public abstract class AbstractDataHandler : IDataHandler
    {
        public abstract Type DataType { get; }

        public abstract object CreateNew(bool array);

        protected virtual bool CanConvertFrom(Type t)
        {
            return false;
        }
    }

    public abstract class AbstractSimpleDataHandler : IDataHandler
    {
        public abstract Type DataType { get; }

        public abstract object CreateNew(bool array);

        public virtual Type[] ConvertFromTypes()
        {
            return new Type[0];
        }

        public virtual object Convert(object value)
        {
            return value;
        }
    }

    /// <summary>Makes values of one type (or arrays of it).</summary>
    public class MultipleValueDataHandler : IDataHandler, IMultipleValueDataHandler
    {
        public MultipleValueDataHandler(Type type)
        {
            DataType = type;
        }

        public Type DataType { get; }

        public object CreateNew(bool array)
        {
            return array ? Array.CreateInstance(DataType, 0) : Activator.CreateInstance(DataType);
        }
    }

    public class EnumValueDataHandler : IDataHandler
    {
        public EnumValueDataHandler(Type type)
        {
            DataType = type;
        }

        public Type DataType { get; }

        public object CreateNew(bool array)
        {
            return array ? Array.CreateInstance(DataType, 0) : Activator.CreateInstance(DataType);
        }
    }

    /// <summary>An assembly-level list of data handlers.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class DataHandlersAttribute : Attribute
    {
        public virtual IDataHandler[] DataHandlers
        {
            get { return new IDataHandler[0]; }
        }
    }

    /// <summary>How the host finds the data handler of a type: in the type's assembly and in the loaded
    /// plug-in assemblies that reference it, the public non-abstract IDataHandler classes with a
    /// parameterless ctor, plus those of their DataHandlersAttributes.</summary>
    public static class DataHandlerRegistry
    {
        public static IDataHandler Find(Type t)
        {
            List<IDataHandler> handlers = new List<IDataHandler>();
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly != t.Assembly && !assembly.GetReferencedAssemblies().Any(r => r.Name == t.Assembly.GetName().Name))
                    continue;
                foreach (Type ht in assembly.GetTypes())
                {
                    if (ht.IsPublic && !ht.IsAbstract && typeof(IDataHandler).IsAssignableFrom(ht) && ht.GetConstructor(Type.EmptyTypes) != null)
                    {
                        handlers.Add((IDataHandler)Activator.CreateInstance(ht));
                    }
                }
                foreach (DataHandlersAttribute a in assembly.GetCustomAttributes(typeof(DataHandlersAttribute), false))
                {
                    handlers.AddRange(a.DataHandlers);
                }
            }
            return handlers.FirstOrDefault(h => h.DataType == t);
        }
    }
}

namespace JalteZa.Core.Data.DataTypes
{
    using System;
    using System.Collections.Generic;
    using JalteZa.Core.Data;

    /// <summary>A declared type with a constant value.</summary>
    [Serializable]
    public class WrappedDataType
    {
        public WrappedDataType(Type type)
        {
            Type = type;
        }

        public Type Type { get; }

        public object DefaultValue { get; set; }
    }

    /// <summary>A constant (DefaultValue) or variable names (Variables); a set variable wins.</summary>
    [Serializable]
    public class VariableOrValueDataType : WrappedDataType
    {
        public VariableOrValueDataType(Type type) : base(type) { }

        public VariableOrValueDataType(Type type, object defaultValue) : base(type)
        {
            DefaultValue = defaultValue;
        }

        public List<string> Variables { get; } = new List<string>();

        public object GetValue(IData data)
        {
            object value = Variables.Count > 0 ? data[Variables[0]] : DefaultValue;
            if (value == null && Type != null && Type.IsValueType)
            {
                value = Activator.CreateInstance(Type);
            }
            return value;
        }

        public bool IsFilledIn()
        {
            return Variables.Count > 0 || (DefaultValue != null && !"".Equals(DefaultValue));
        }
    }

    /// <summary>Builds a typed array of its element type from its items (constants or variables).</summary>
    [Serializable]
    public class ArrayBuilderDataType
    {
        public ArrayBuilderDataType(Type type)
        {
            Type = type;
        }

        public Type Type { get; }

        public List<VariableOrValueDataType> Items { get; } = new List<VariableOrValueDataType>();

        public object GetValue(IData data)
        {
            List<object> values = new List<object>();
            foreach (VariableOrValueDataType item in Items)
            {
                object v = item.GetValue(data);
                if (v is Array)
                    foreach (object o in (Array)v) values.Add(o);
                else if (v != null)
                    values.Add(v);
            }
            Array result = Array.CreateInstance(Type, values.Count);
            for (int i = 0; i < values.Count; i++)
            {
                result.SetValue(values[i], i);
            }
            return result;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class VariableOrValueNotEmptyRuleAttribute : Attribute
    {
        public VariableOrValueNotEmptyRuleAttribute() { }
        public VariableOrValueNotEmptyRuleAttribute(string message) { Message = message; }
        public string Message { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ArrayBuilderNotEmptyRuleAttribute : Attribute
    {
        public ArrayBuilderNotEmptyRuleAttribute() { }
        public ArrayBuilderNotEmptyRuleAttribute(string message) { Message = message; }
        public string Message { get; }
    }
}

namespace JalteZa.Core.Data.TypeEditors
{
    using System.Drawing.Design;

    /// <summary>The designer's editor for variable names.</summary>
    public class VariableTypeEditor : UITypeEditor { }
}
