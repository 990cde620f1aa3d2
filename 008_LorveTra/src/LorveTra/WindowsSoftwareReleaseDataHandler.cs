using System;
using JalteZa.Core;
using Of=JalteZa.Core;
namespace LorveTra
{
	/// <summary>
	/// A data handler for a WindowsSoftwareRelease.
	/// </summary>
	public class WindowsSoftwareReleaseDataHandler: JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler
	{
        
	    /// <summary>
	    /// Creates a new instance or array of instances of type WindowsSoftwareRelease.
	    /// </summary>
        /// <param name="array">If <code>true</code>, then an array with 0 items is returned. Otherwise a
        /// single instance of WindowsSoftwareRelease is returned.
        /// </param>
	    /// <returns>
        /// An instance of WindowsSoftwareRelease if array is <code>false</code>, an array with 0 items
        /// if array is <code>true</code>.
        /// </returns>
        public override object CreateNew(bool array)
		{
			// An empty array is returned rather than null, so a caller asking for a list always
			// gets a typed WindowsSoftwareRelease array of length zero.
			if (array)
				return new WindowsSoftwareRelease[0];

			// Otherwise a new blank record is returned on every call, so callers never share one
			// instance.
			return new WindowsSoftwareRelease();
		}
		
		
		/// <summary>
		/// Gets the .Net type for WindowsSoftwareRelease.
		/// </summary>
		public override Type DataType
		{
			get
			{
				// This is the exact type produced by CreateNew when array is false.
				return typeof(WindowsSoftwareRelease);
			}
		}

		/// <summary>
		/// Determines if another data type can be converted to WindowsSoftwareRelease.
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
