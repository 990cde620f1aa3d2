/*
 * Creates RetrieveBy values and converts other values to RetrieveBy, parsing strings by member
 * name.
 */
using JalteZa.Core.Data;
using System;
using System.Data;

namespace Brareza.WebServices.HelpDesk
{

	public class RetrieveByDataHandler : AbstractSimpleDataHandler, ISingleValueDataHandler
	{
		#region Properties

		public override Type DataType
		{
			get
			{
				return typeof(RetrieveBy);
			}
		}

		#endregion

		#region Methods

		public override Object CreateNew(bool array)
		{
			if (array)
			{
				return Array.CreateInstance(this.DataType, 0);
			}
			else
			{
				// GetValues sorts by value, so this yields Name, numbered 0.
				return Enum.GetValues(this.DataType).GetValue(0);
			}
		}

		public override Type[] ConvertFromTypes()
		{
			return new Type[] { typeof(String), typeof(RetrieveBy) };
		}
		public override Object Convert(Object o)
		{
			// Enums pass through unchanged; other input is parsed from its text, so "Email" gives
			// RetrieveBy.Email, and unmatched text throws.
			if (o.GetType().IsEnum)
				return o;
			else
				return Enum.Parse(DataType, o.ToString());
		}

		#endregion
	}

}
