/*
 * Supplies Attachment instances to the data framework, either as an empty array or as a single
 * object built with its parameterless constructor.
 */
using JalteZa.Core.Data;
using System;

namespace Brareza.WebServices.HelpDesk
{
	public class AttachmentDataHandler : AbstractDataHandler, IMultipleValueDataHandler
	{
		#region Properties

		public override Type DataType
		{
			get
			{
				return typeof(Attachment);
			}
		}

		#endregion

		#region Methods

		public override object CreateNew(bool array)
		{
			if (array)
			{
				return Array.CreateInstance(this.DataType, 0);
			}
			else
			{
				return Activator.CreateInstance(this.DataType);
			}
		}
		/// <summary>
		/// No source type is accepted for conversion into Attachment.
		/// </summary>
		protected override bool CanConvertFrom(Type t)
		{
			return false;
		}

		#endregion
	}

}
