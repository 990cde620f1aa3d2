// Stand-in of the host framework (JalteZa.Framework) for the project's parts: validation reasons,
// the settings streams, marker interfaces and attributes the parts name.
namespace JalteZa.Framework
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using JalteZa.Core.Data;

    public interface IStorable { }

    public interface IValid { }

    public interface IValidWithNofication
    {
        bool IsValid(bool notify);
    }

    public interface ILoggableObject
    {
        void LogDebug(IData data, string message);
    }

    /// <summary>A named-value store that a component writes its settings to.</summary>
    public class ObjectWriteStream
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void AddValue(string name, object value)
        {
            values[name] = value;
        }

        public byte[] ToBytes()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, values);
                return ms.ToArray();
            }
        }
    }

    /// <summary>Reads back what an ObjectWriteStream wrote; a name never written throws.</summary>
    public class ObjectReadStream
    {
        private readonly Dictionary<string, object> values;

        public ObjectReadStream(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                values = (Dictionary<string, object>)new BinaryFormatter().Deserialize(ms);
            }
        }

        public bool ContainsValue(string name)
        {
            return values.ContainsKey(name);
        }

        public object GetValue(string name, Type type)
        {
            return values[name];
        }

        public T GetValue<T>(string name)
        {
            return (T)values[name];
        }

        public bool GetBoolean(string name)
        {
            return (bool)values[name];
        }

        public string GetString(string name)
        {
            return (string)values[name];
        }
    }

    /// <summary>A validation reason: with a BreakLevel it is a notice, without one it blocks the run.</summary>
    [Serializable]
    public class InvalidReason
    {
        public InvalidReason(object owner, string message, params string[] properties)
        {
            Owner = owner;
            Message = message;
            Properties = properties;
        }

        public InvalidReason(object owner, string message, BreakLevel breakLevel, params string[] properties)
            : this(owner, message, properties)
        {
            BreakLevel = breakLevel;
        }

        public object Owner { get; }
        public string Message { get; }
        public string[] Properties { get; }
        public BreakLevel? BreakLevel { get; }
        public bool IsBlocking { get { return BreakLevel == null; } }

        public override string ToString()
        {
            return Message;
        }
    }

    public class InvalidReasonsList
    {
        private readonly List<InvalidReason> reasons = new List<InvalidReason>();

        public void Add(InvalidReason reason)
        {
            reasons.Add(reason);
        }

        public InvalidReason[] GetInvalidReasons()
        {
            return reasons.ToArray();
        }
    }

    /// <summary>Lets SOAP calls through unchanged (the host's trace logging is not part of the stand-in).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class LogTraceExtensionAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class CustomEqualsAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class CustomToStringAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IncludeInEqualsAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IncludeInToStringAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class StringNotEmptyRuleAttribute : Attribute
    {
        public StringNotEmptyRuleAttribute() { }
        public StringNotEmptyRuleAttribute(string message) { Message = message; }
        public string Message { get; }
    }

    public enum BreakLevel
    {
        NoRun,
    }
}
