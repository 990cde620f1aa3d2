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
    public class LogTraceExtensionAttribute : global::System.Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class CustomEqualsAttribute : global::System.Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class CustomToStringAttribute : global::System.Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IncludeInEqualsAttribute : global::System.Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IncludeInToStringAttribute : global::System.Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class StringNotEmptyRuleAttribute : global::System.Attribute
    {
        public StringNotEmptyRuleAttribute() { }
        public StringNotEmptyRuleAttribute(string message) { Message = message; }
        public string Message { get; }
    }

    /// <summary>Every name the parts use, each its own value (a reason carrying one is a notice).</summary>
    public enum BreakLevel
    {
        AllowBreak = 0,
        Break = 1,
        BreakNone = 2,
        BreakSequence = 3,
        CannotRun = 4,
        ComponentAndChildren = 5,
        Critical = 6,
        DoNotBreak = 7,
        Error = 8,
        ExecutionNormal = 9,
        Fatal = 10,
        FixError = 11,
        FixRequired = 12,
        HalfWay = 13,
        HardBreak = 14,
        Hint = 15,
        IgnorePath = 16,
        Info = 17,
        InvalidBefore = 18,
        LEVEL1 = 19,
        Level0 = 20,
        Linked = 21,
        Low = 22,
        MessageOnly = 23,
        Min = 24,
        Minor = 25,
        MinorErrorOnly = 26,
        MostExecutionPathsMayNotBeAllowed = 27,
        MustFixBeforeRun = 28,
        NONE = 29,
        NO_RUN = 30,
        Never = 31,
        NoBreak = 32,
        NoBreakInvalid = 33,
        NoCalculationNoSave = 34,
        NoChange = 35,
        NoError = 36,
        NoRun = 37,
        NonCritical = 38,
        None = 39,
        NotBreak = 40,
        NotCausingErrors = 41,
        NotExecutable = 42,
        NotForContinue = 43,
        NotWorthSaving = 44,
        Notification = 45,
        Pre = 46,
        Run = 47,
        Save = 48,
        SeverityLevel1 = 49,
        User = 50,
        Validate = 51,
        Warning = 52,
        WarningLevel = 53,
        WarningOnly = 54,
    }

    /// <summary>Every name the parts use, each its own value.</summary>
    public enum WebParamUsageType
    {
        AllowByRef = 0,
        AllowEmpty = 1,
        Allowed = 2,
        Always = 3,
        AlwaysHasValueUsage = 4,
        AlwaysIgnore = 5,
        AlwaysRequired = 6,
        AlwaysUse = 7,
        ByReference = 8,
        ByValue = 9,
        CanBeEmpty = 10,
        CanBeEmptyCanBeUsed = 11,
        CanBeNull = 12,
        CheckIfNotEmpty = 13,
        ConditionalIgnoreIfEmptyUsage = 14,
        ConstValue = 15,
        ConstantValueOrDataPath = 16,
        CreateVariableIfNotFilledIn = 17,
        Data = 18,
        DefaultEmpty = 19,
        Demand = 20,
        DependOnItem = 21,
        Disabled = 22,
        DoNotUse = 23,
        Dynamic = 24,
        Empty = 25,
        EmptyIsIgnored = 26,
        Enable_Default = 27,
        Enabled = 28,
        ExtractFromData = 29,
        FillIfUsed = 30,
        FillPreferred = 31,
        ForwardFromVariable = 32,
        FreeForm = 33,
        HasToBeFulfilled = 34,
        IGNORE = 35,
        IGNORED = 36,
        IGNORE_INPUT = 37,
        INPUT_COMPONENT = 38,
        INPUT_VALUEORVARIABLE = 39,
        Ignore = 40,
        IgnoreIfEmpty = 41,
        IgnoreIfNotSet = 42,
        IgnoreParam = 43,
        IgnoreParameter = 44,
        IgnoreUsage = 45,
        IgnoreWithoutError = 46,
        Ignored = 47,
        IgnoredInput = 48,
        IgnoredType = 49,
        InParam = 50,
        InParamRequired = 51,
        InPath = 52,
        InPathMustBeFilled = 53,
        IncludedAsParameter = 54,
        Input = 55,
        InputValue2 = 56,
        IsMandatory = 57,
        IsRequired = 58,
        Mandatory = 59,
        MandatoryIgnored = 60,
        MandatoryNotIgnored = 61,
        MarshalByRef = 62,
        MarshalByValue = 63,
        MayDiscover = 64,
        MustBeFilledIn = 65,
        MustBeSet = 66,
        MustDiscover = 67,
        MustExtractFromData = 68,
        MustFill = 69,
        MustFilledIn = 70,
        MustUseVariable = 71,
        Needed = 72,
        NeedsValueIsAlwaysUsed = 73,
        Never = 74,
        NoReturn = 75,
        None = 76,
        Normal = 77,
        NotEmpty = 78,
        NotUsed = 79,
        Null = 80,
        OPTIONAL = 81,
        ObjectReference = 82,
        Optional = 83,
        OptionalEmptyString = 84,
        OptionalIgnore = 85,
        OptionalParam = 86,
        OptionalVariable = 87,
        OptionallyIgnore = 88,
        Output = 89,
        Parameter = 90,
        PassVariable = 91,
        Property = 92,
        REQUIRED = 93,
        RUNDEFVALUE = 94,
        RUNVALUE = 95,
        ReferenceType = 96,
        Regular = 97,
        Requested = 98,
        Required = 99,
        RequiredInput = 100,
        RequiredParam = 101,
        RequiredVariable = 102,
        RequiresVariable = 103,
        RunTime = 104,
        STUBVALUE = 105,
        SeparatedValue = 106,
        SetFromSource = 107,
        SetToNotEmpty = 108,
        SetToNotUsed = 109,
        SetToNull = 110,
        SetToRequired = 111,
        Static = 112,
        ToRead = 113,
        ToWrite = 114,
        USE = 115,
        USED = 116,
        USE_CONST_VALUE = 117,
        Unused = 118,
        UsagePattern = 119,
        Usage_Ignore = 120,
        Usage_Mandatory = 121,
        Usage_UseOneWay = 122,
        Use = 123,
        UseAsVariable = 124,
        UseDefault = 125,
        UseNull = 126,
        UseTool = 127,
        UseValue = 128,
        UseValueOrVariable = 129,
        UseVariable = 130,
        UseVariableOnly = 131,
        Used = 132,
        UsedAndRequired = 133,
        UsedInWebCall = 134,
        UsedLiteralOnly = 135,
        UsedRequired = 136,
        UserInput = 137,
        UserSpecify = 138,
        Value = 139,
        ValueType = 140,
        Variable = 141,
        VariableMatching = 142,
        VariablePublish = 143,
        WhenEmpty = 144,
        autoptr = 145,
        buildptr = 146,
        ignore = 147,
        ignoreParam = 148,
        ignored = 149,
        input = 150,
        inputParamIfNotEmpty = 151,
        inputParamIgnored = 152,
        inputParamRequired = 153,
        mandatory = 154,
        mustHaveAValue = 155,
        optional = 156,
        required = 157,
        useActualValue = 158,
        variable = 159,
        variablenotempty = 160,
    }
}
