/*
 * Ties the handler to this namespace's ItemDetails, not its namesakes in other namespaces, and
 * builds blank instances or empty arrays of it.
 */
namespace Brareza.WebServices.Item
{
	using System.CodeDom.Compiler;
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Extensions;

	/*<summary>
	* DataHandler for TypeLibrary ItemDetails
	*</summary>*/
	
	public class ItemDetailsDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		public override System.Type DataType
		{
			get
			{
				return typeof(ItemDetails);
			}
		}

		public override object CreateNew(bool array)
		{
			// True yields a zero-length ItemDetails array; false yields a new ItemDetails with
			// default fields.
			if (array)
				return System.Array.CreateInstance(this.DataType, 0);
			else
				return System.Activator.CreateInstance(this.DataType);
		}

		/// <summary>
		/// Returns false for every source type.
		/// </summary>
		protected override bool CanConvertFrom(System.Type t)
		{
			return false;
		}
		
	}
}
