/*
 * Exposes one row of a file baseline comparison as typed read accessors over the inherited
 * GetValue; all but one value are strings, the exception being an instance count. Each getter
 * fetches its column by the spaced display name, so the C# property names differ freely from the
 * keys. Both constructors run the base setup and then assign the same fixed data-class id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class SWBaselineConflicting : BaseDataClass
	{

		public SWBaselineConflicting() : base()
		{
			_dataClassTypeGuid = new Guid("6e086157-2c63-437c-bc9f-52f068f91353");
		}

		public SWBaselineConflicting(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("6e086157-2c63-437c-bc9f-52f068f91353");
		}

		///<summary>
		/// Directory Locations 1
		///</summary>
		public string DirectoryLocations1
		{
			get
			{
                // The four directory location columns are numbered 1 to 4 and read independently;
                // the getters do not join or split them.
                return ((global::System.String)GetValue("string", "Directory Locations 1"));
			}
			set
			{
			}
		}
		///<summary>
		/// Directory Locations 2
		///</summary>
		public string DirectoryLocations2
		{
			get
			{
                return ((global::System.String)GetValue("string", "Directory Locations 2"));
			}
			set
			{
			}
		}
		///<summary>
		/// Directory Locations 3
		///</summary>
		public string DirectoryLocations3
		{
			get
			{
                return ((global::System.String)GetValue("string", "Directory Locations 3"));
			}
			set
			{
			}
		}
		///<summary>
		/// Directory Locations 4
		///</summary>
		public string DirectoryLocations4
		{
			get
			{
                return ((global::System.String)GetValue("string", "Directory Locations 4"));
			}
			set
			{
			}
		}
		///<summary>
		/// Executable Type
		///</summary>
		public string ExecutableType
		{
			get
			{
                return ((global::System.String)GetValue("string", "Executable Type"));
			}
			set
			{
			}
		}
		///<summary>
		/// File Description
		///</summary>
		public string FileDescription
		{
			get
			{
                return ((global::System.String)GetValue("string", "File Description"));
			}
			set
			{
			}
		}
		///<summary>
		/// File Name
		///</summary>
		public string FileName
		{
			get
			{
                return ((global::System.String)GetValue("string", "File Name"));
			}
			set
			{
			}
		}
		///<summary>
		/// InternalName
		///</summary>
		public string InternalName
		{
			get
			{
                // InternalName has no space in its key while most other keys here do; lookup uses
                // the exact text, so changing the spacing would change which column is read.
                return ((global::System.String)GetValue("string", "InternalName"));
			}
			set
			{
			}
		}
		///<summary>
		/// KnownAs
		///</summary>
		public string KnownAs
		{
			get
			{
                return ((global::System.String)GetValue("string", "KnownAs"));
			}
			set
			{
			}
		}
		///<summary>
		/// Language
		///</summary>
		public string Language
		{
			get
			{
                return ((global::System.String)GetValue("string", "Language"));
			}
			set
			{
			}
		}
		///<summary>
		/// Manufacturer
		///</summary>
		public string Manufacturer
		{
			get
			{
                return ((global::System.String)GetValue("string", "Manufacturer"));
			}
			set
			{
			}
		}
		///<summary>
		/// Number of Instances
		///</summary>
		public int NumberOfInstances
		{
			get
			{
                // Number of Instances uses a lower-case "of" in its key; a null count throws on
                // the Int32 cast instead of reading as zero.
                return ((global::System.Int32)GetValue("int", "Number of Instances"));
			}
			set
			{
			}
		}
		///<summary>
		/// Path Locations
		///</summary>
		public string PathLocations
		{
			get
			{
                // Path Locations comes back as one string; any separator inside it is left for the
                // caller to handle.
                return ((global::System.String)GetValue("string", "Path Locations"));
			}
			set
			{
			}
		}
		///<summary>
		/// Product Name
		///</summary>
		public string ProductName
		{
			get
			{
                return ((global::System.String)GetValue("string", "Product Name"));
			}
			set
			{
			}
		}
		///<summary>
		/// Product Version
		///</summary>
		public string ProductVersion
		{
			get
			{
                // Product Version is a string, so comparing it is textual unless the caller parses
                // it.
                return ((global::System.String)GetValue("string", "Product Version"));
			}
			set
			{
			}
		}
		///<summary>
		/// Status
		///</summary>
		public string Status
		{
			get
			{
                // Status is text in this class, unlike DataProviderStatus, whose Status is an
                // integer.
                return ((global::System.String)GetValue("string", "Status"));
			}
			set
			{
			}
		}
	}
}
