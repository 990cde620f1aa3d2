using System.Collections;

namespace LorveTra
{
    internal partial class EnumHelper
    {
		/// <summary>
		/// Static, so every EnumHelper shares one table; null until assigned.
		/// </summary>
		private static Hashtable enumHash;
    }
}
