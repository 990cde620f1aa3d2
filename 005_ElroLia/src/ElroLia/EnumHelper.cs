using System;
using System.Collections;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace ElroLia
{
    /// <summary>
    /// Maps the names of resource types, data classes and associations to the Guids the resource
    /// model knows them by. Resource types and data classes take the Guids their classes carry; a
    /// name that carries none (associations, data classes without a Guid) gets one computed from
    /// the name, the same in every run.
    /// </summary>
    internal class EnumHelper
    {
        private static Hashtable enumHash = BuildTable();

        public static Guid GetGuidForEnum(object enumVal)
        {
            // The key is the enum member's name, not its numeric value, so a string with the
            // same name gives the same Guid.
            object o = enumHash[enumVal.ToString()];
            if (o == null)
            {
                return GuidFromName(enumVal.ToString());
            }

            return (Guid)o;
        }

        public static Guid[] GetGuidsForEnums(Array enumVals)
        {
            // Null or empty means no data classes are requested, and an empty Guid array is sent to
            // the server.
            if (enumVals == null || enumVals.Length == 0)
            {
                return new Guid[0];
            }
            else
            {
                ArrayList guids = new ArrayList();

                foreach (object o in enumVals)
                {
                    guids.Add(EnumHelper.GetGuidForEnum(o));
                }

                return (Guid[])guids.ToArray(typeof(Guid));
            }
        }

        public static Guid GetTypeGuid(Type type)
        {
            // The lookup uses the bare class name, as the resource type names do.
            return EnumHelper.GetGuidForEnum(type.Name);
        }

        /// <summary>
        /// Resource class name to its resource type Guid; data class property name (the member
        /// name of the type's DataClasses enum) to the Guid its data class carries.
        /// </summary>
        private static Hashtable BuildTable()
        {
            Hashtable table = new Hashtable();
            foreach (Type t in typeof(EnumHelper).Assembly.GetTypes())
            {
                if (!t.IsSubclassOf(typeof(BaseResource)) || t.GetConstructor(Type.EmptyTypes) == null) continue;
                table[t.Name] = ((BaseResource)Activator.CreateInstance(t)).ResourceTypeGUID;
                foreach (PropertyInfo p in t.GetProperties())
                {
                    Type dc = p.PropertyType.IsArray ? p.PropertyType.GetElementType() : p.PropertyType;
                    if (!dc.IsSubclassOf(typeof(BaseDataClass))) continue;
                    Guid g = ((BaseDataClass)Activator.CreateInstance(dc)).DataClassTypeGuid;
                    if (g != Guid.Empty) table[p.Name] = g;
                }
            }

            return table;
        }

        private static Guid GuidFromName(string name)
        {
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(name)));
            }
        }
    }
}
