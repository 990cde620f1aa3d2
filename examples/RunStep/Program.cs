// The start: does the designer's and the workflow engine's part for one step of a part.
// Usage: RunStep.exe <Part assembly> <Step class> [Property=value ...]
//          [--ns 127.0.0.1:PORT] [--user NAME] [--password PW] [--no-token] [--https] [--debug]
// A value is a constant of the property's type; "@Name" binds the property to the process variable
// Name instead; "a,b,c" fills an array; a value of a part's own type is made through its data handler
// with the given Id (or "Prop:value;Prop.Field:value" for several members, a member's member created
// when null). The step is set in design mode, saved with WriteToStream and read with ReadFromStream
// into a run-time step, which runs. "--data Name=value" puts a value of the type of the input bound to
// "@Name" into the process data; --ns defaults to NS_ADDRESS, else 127.0.0.1:8080. A form-builder
// component (part 002) is shown in a window instead of run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;

namespace RunStep
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: RunStep.exe <Part assembly> <Step class> [Property=value ...] [--ns host:port] [--user u] [--password p] [--no-token] [--https] [--debug] [--data Name=value]");
                return 2;
            }
            string ns = Environment.GetEnvironmentVariable("NS_ADDRESS") ?? "127.0.0.1:8080";
            string user = "admin", password = "admin";
            bool token = true, https = false, debug = false;
            List<string> settings = new List<string>();
            ProcessData data = new ProcessData();
            for (int i = 2; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--ns": ns = args[++i]; break;
                    case "--user": user = args[++i]; break;
                    case "--password": password = args[++i]; break;
                    case "--no-token": token = false; break;
                    case "--https": https = true; break;
                    case "--debug": debug = true; break;
                    case "--data":
                        string[] kv = args[++i].Split(new[] { '=' }, 2);
                        data[kv[0]] = kv[1];
                        break;
                    default: settings.Add(args[i]); break;
                }
            }

            Assembly part = Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, args[0] + ".dll"));
            Type stepType = part.GetType(args[1]) ?? part.GetTypes().FirstOrDefault(t => t.Name == args[1]);
            if (stepType == null)
            {
                Console.Error.WriteLine("No step " + args[1] + " in " + args[0]);
                return 2;
            }
            // The designer creates the step, sets its values and saves its settings with the process;
            // the engine reads them into a new step made at run time and runs that one.
            JalteZa.Core.Utilities.DesignMode.IsInDesignMode = true;
            object designed = Activator.CreateInstance(stepType);
            foreach (string setting in settings)
            {
                string[] kv = setting.Split(new[] { '=' }, 2);
                Set(designed, kv[0], kv.Length > 1 ? kv[1] : "");
            }
            ObjectWriteStream saved = new ObjectWriteStream();
            stepType.GetMethod("WriteToStream", new[] { typeof(ObjectWriteStream) }).Invoke(designed, new object[] { saved });
            JalteZa.Core.Utilities.DesignMode.IsInDesignMode = false;
            object step = Activator.CreateInstance(stepType);
            stepType.GetMethod("ReadFromStream", new[] { typeof(ObjectReadStream) }).Invoke(step, new object[] { new ObjectReadStream(saved.ToBytes()) });
            foreach (KeyValuePair<string, Type> variable in bound)
            {
                if (data[variable.Key] is string) data[variable.Key] = Make(variable.Value, (string)data[variable.Key]);
            }

            if (step.GetType().GetMethod("CreateControl") != null)
            {
                return FormRuntime.Show(step);
            }

            AbstractSinglePathProcessComponent component = (AbstractSinglePathProcessComponent)step;
            component.IsDebugEnabled = debug;
            data["[Global].NotificationServer"] = ns;
            data["[Global].NSUsesHTTPS"] = https;
            if (token)
            {
                data["[Global].NSAuthenticationToken"] = new ProxySecurityToken { UserName = user, Password = password };
            }

            InvalidReason[] reasons = component.GetInvalidReasons();
            Console.WriteLine("Validation: " + (reasons.Length == 0 ? "no reasons" : reasons.Length + " reason(s)"));
            foreach (InvalidReason reason in reasons)
            {
                Console.WriteLine("  " + (reason.IsBlocking ? "[blocks] " : "[notice] ") + reason.Message);
            }

            if (reasons.Any(r => r.IsBlocking))
            {
                Console.WriteLine("Not run: the step has a blocking reason.");
                return 1;
            }
            try
            {
                component.Run(data);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Run failed: " + ex.Message);
                return 1;
            }
            Console.WriteLine("Run completed.");

            ISinglePathDataAdded outputs = step as ISinglePathDataAdded;
            if (outputs != null)
            {
                foreach (DataDefinition definition in outputs.GetAddedData())
                {
                    Console.WriteLine(definition.Name + " (" + definition.DataType.Name + (definition.IsArray ? "[]" : "") + ") =");
                    Print(data[definition.Name], "  ");
                }
            }
            return 0;
        }

        private static void Set(object step, string name, string text)
        {
            PropertyInfo property = step.GetType().GetProperty(name);
            if (property == null)
            {
                throw new ArgumentException("No property " + name + " on " + step.GetType().Name);
            }
            object current = property.GetValue(step, null);
            if (current is VariableOrValueDataType)
            {
                Fill((VariableOrValueDataType)current, text);
                property.SetValue(step, current, null);
            }
            else if (current is ArrayBuilderDataType)
            {
                ArrayBuilderDataType value = (ArrayBuilderDataType)current;
                foreach (string item in text.Length == 0 ? new string[0] : text.Split(','))
                {
                    VariableOrValueDataType element = new VariableOrValueDataType(value.Type);
                    Fill(element, item.Trim());
                    value.Items.Add(element);
                }
                property.SetValue(step, value, null);
            }
            else
            {
                property.SetValue(step, Make(property.PropertyType, text), null);
            }
        }

        /// <summary>The type of the input bound to each process variable ("@Name").</summary>
        private static readonly Dictionary<string, Type> bound = new Dictionary<string, Type>();

        /// <summary>"@Name" binds the value to the process variable Name; any other text is its constant; an empty text leaves a non-string value empty.</summary>
        private static void Fill(VariableOrValueDataType value, string text)
        {
            if (text.StartsWith("@"))
            {
                value.Variables.Add(text.Substring(1));
                bound[text.Substring(1)] = value.Type;
            }
            else if (text.Length > 0 || value.Type == typeof(string)) value.DefaultValue = Make(value.Type, text);
        }

        /// <summary>A constant of the given type from its text; a part's own type through its data handler.</summary>
        private static object Make(Type type, string text)
        {
            if (type == null || type == typeof(string) || type == typeof(object)) return text;
            if (type.IsArray)
            {
                string[] items = text.Length == 0 ? new string[0] : text.Split(',');
                Array array = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++) array.SetValue(Make(type.GetElementType(), items[i].Trim()), i);
                return array;
            }
            if (type == typeof(AsciiMergeDataType)) return new AsciiMergeDataType { PreMergedData = text };
            if (type == typeof(JalteZa.Core.Data.Basic.FileDataType)) return new JalteZa.Core.Data.Basic.FileDataType { Contents = System.IO.File.ReadAllBytes(text) };
            System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(type);
            if (converter.CanConvertFrom(typeof(string)) && !(converter is System.ComponentModel.ReferenceConverter)) return converter.ConvertFromInvariantString(text);

            IDataHandler handler = DataHandlerRegistry.Find(type);
            if (handler == null) throw new ArgumentException("No data handler for " + type.FullName);
            object value = handler.CreateNew(false);
            if (value is IList)
            {
                foreach (string item in text.Split(',')) ((IList)value).Add(item.Trim());
                return value;
            }
            foreach (string member in text.Split(';'))
            {
                string[] kv = member.Split(new[] { ':' }, 2);
                string name = kv.Length > 1 ? kv[0] : new[] { "Id", "Guid", "ResourceGuid", "ID" }.FirstOrDefault(n => type.GetProperty(n) != null);
                // "Member.Field:value" sets a member of a member, creating the member when it is null.
                object target = value;
                PropertyInfo property = null;
                foreach (string field in (name ?? "").Split('.'))
                {
                    if (property != null)
                    {
                        object inner = property.GetValue(target, null) ?? Activator.CreateInstance(property.PropertyType);
                        property.SetValue(target, inner, null);
                        target = inner;
                    }
                    property = target.GetType().GetProperty(field);
                    if (property == null) throw new ArgumentException("No member " + (name ?? "Id") + " on " + type.Name);
                }
                property.SetValue(target, Make(property.PropertyType, kv[kv.Length - 1]), null);
            }
            return value;
        }

        private static void Print(object value, string indent, int depth = 0)
        {
            if (value == null)
            {
                Console.WriteLine(indent + "(null)");
            }
            else if (value is IEnumerable && !(value is string))
            {
                int count = 0;
                foreach (object item in (IEnumerable)value)
                {
                    Print(item, indent + "[" + count++ + "] ", depth);
                }
                if (count == 0) Console.WriteLine(indent + "(empty)");
            }
            else if (value.ToString() != value.GetType().ToString() || depth > 3)
            {
                Console.WriteLine(indent + value.ToString().Replace(Environment.NewLine, Environment.NewLine + indent + "  "));
            }
            else
            {
                Console.WriteLine(indent + value.GetType().Name);
                foreach (PropertyInfo property in value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
                {
                    object member = property.GetValue(value, null);
                    if (member == null || member is string || member.GetType().IsValueType || member.ToString() != member.GetType().ToString())
                        Console.WriteLine(indent + "  " + property.Name + ": " + (member is Array ? string.Join(", ", ((Array)member).Cast<object>()) : member));
                    else
                    {
                        Console.WriteLine(indent + "  " + property.Name + ":");
                        Print(member, indent + "    ", depth + 1);
                    }
                }
            }
        }
    }
}
