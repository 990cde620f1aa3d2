using System.Collections;

namespace LorveTra
{
    internal partial class EnumHelper
    {
		/// <summary>
		/// Static, so every EnumHelper shares one table: the name of each resource and data class
		/// gives the type Guid the class carries.
		/// </summary>
		private static Hashtable enumHash = EnumHelper.BuildTable();

		private static Hashtable BuildTable()
		{
			Hashtable table = new Hashtable();
			foreach (global::System.Type t in typeof(EnumHelper).Assembly.GetTypes())
			{
				if (t.IsAbstract || t.GetConstructor(global::System.Type.EmptyTypes) == null)
					continue;
				if (t.IsSubclassOf(typeof(BaseResource)))
					table[t.Name] = ((BaseResource)global::System.Activator.CreateInstance(t)).ResourceTypeGUID;
				else if (t.IsSubclassOf(typeof(BaseDataClass)))
					table[t.Name] = ((BaseDataClass)global::System.Activator.CreateInstance(t)).DataClassTypeGuid;
			}
			return table;
		}

		/// <summary>
		/// Association names carry no Guid in the classes; each gets a stable one computed from the
		/// name (the MD5 hash of its UTF-8 bytes).
		/// </summary>
		public static global::System.Guid GetGuidForName(string name)
		{
			return new global::System.Guid(global::System.Security.Cryptography.MD5.Create().ComputeHash(global::System.Text.Encoding.UTF8.GetBytes(name)));
		}
    }
}
