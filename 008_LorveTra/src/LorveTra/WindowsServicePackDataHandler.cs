using System;
using JalteZa.Core;
using Of=JalteZa.Core;
namespace LorveTra
{
	/// <summary>
	/// A data handler for a WindowsServicePack.
	/// </summary>
	public class WindowsServicePackDataHandler: JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler
	{
        
	    /// <summary>
	    /// Creates a new instance or array of instances of type WindowsServicePack.
	    /// </summary>
        /// <param name="array">If <code>true</code>, then an array with 0 items is returned. Otherwise a
        /// single instance of WindowsServicePack is returned.
        /// </param>
	    /// <returns>
        /// An instance of WindowsServicePack if array is <code>false</code>, an array with 0 items
        /// if array is <code>true</code>.
        /// </returns>
        public override object CreateNew(bool array)
		{
			// An empty array is returned rather than null, so a caller asking for a list always
			// gets a typed WindowsServicePack array of length zero.
			if (array)
				return new WindowsServicePack[0];

			// Otherwise a new blank record is returned on every call, so callers never share one
			// instance.
			return new WindowsServicePack();
		}
		
		
		/// <summary>
		/// Gets the .Net type for WindowsServicePack.
		/// </summary>
		public override Type DataType
		{
			get
			{
				// This is the exact type produced by CreateNew when array is false.
				return typeof(WindowsServicePack);
			}
		}

		/// <summary>
		/// Determines if another data type can be converted to WindowsServicePack.
		/// </summary>
		/// <param name="type">The data type to attempt to convert from.</param>
		/// <returns><code>true</code>, if the conversion is possible, or <code>false</code> otherwise.</returns>
		protected override bool CanConvertFrom(Type type)
		{ 
			// No other type is ever accepted for conversion, whatever type is passed in.
			return false;
		}

	}
}
