/*
 * Wraps a row describing a file component as read-write properties: every getter reads through the
 * inherited GetValue and every setter writes back through SetValue with the same type tag and
 * column name. Both constructors set the same fixed data-class id after base setup, so a new empty
 * instance and one wrapping existing DataClassRowData carry the same id.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using Message = Alvovio.Workflow.Core.ResourceModelService7.Message;


namespace LorveTra
{
	[Serializable()]
	public class OSFileResourceComponent : BaseDataClass
	{

		public OSFileResourceComponent() : base()
		{
			_dataClassTypeGuid = new Guid("afcaff44-7e3e-49ad-9ac8-d6bc3f22ed52");
		}

		public OSFileResourceComponent(DataClassRowData data) : base(data)
		{
			_dataClassTypeGuid = new Guid("afcaff44-7e3e-49ad-9ac8-d6bc3f22ed52");
		}

		///<summary>
		/// CommandLine
		///</summary>
		public string CommandLine
		{
			get
			{
                return ((global::System.String)GetValue("string", "CommandLine"));
			}
			set
			{
				// Getter and setter must pass an identical type tag and column name; a mismatch
				// would write one column and read another.
				SetValue( "string", "CommandLine", value); 
			}
		}
		///<summary>
		/// CreationDate
		///</summary>
		public global::System.DateTime CreationDate
		{
			get
			{
                return ((global::System.DateTime)GetValue("DateTime", "CreationDate"));
			}
			set
			{
				SetValue( "DateTime", "CreationDate", value); 
			}
		}
		///<summary>
		/// Location
		///</summary>
		public string Location
		{
			get
			{
                return ((global::System.String)GetValue("string", "Location"));
			}
			set
			{
				SetValue( "string", "Location", value); 
			}
		}
		///<summary>
		/// OSFileType
		///</summary>
		public int OSFileType
		{
			get
			{
                // OSFileType is an integer code while OsType is a string; the two are separate
                // columns despite the similar names.
                return ((global::System.Int32)GetValue("int", "OSFileType"));
			}
			set
			{
				SetValue( "int", "OSFileType", value); 
			}
		}
		///<summary>
		/// OSGuid
		///</summary>
		public global::System.Guid OSGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "OSGuid"));
			}
			set
			{
				// Reading OSGuid back casts to Guid, which throws if the column holds null.
				SetValue( "Guid", "OSGuid", value); 
			}
		}
		///<summary>
		/// OSPackageDescription
		///</summary>
		public string OSPackageDescription
		{
			get
			{
                return ((global::System.String)GetValue("string", "OSPackageDescription"));
			}
			set
			{
				SetValue( "string", "OSPackageDescription", value); 
			}
		}
		///<summary>
		/// OsType
		///</summary>
		public string OsType
		{
			get
			{
                return ((global::System.String)GetValue("string", "OsType"));
			}
			set
			{
				SetValue( "string", "OsType", value); 
			}
		}
		///<summary>
		/// PackageGuid
		///</summary>
		public global::System.Guid PackageGuid
		{
			get
			{
                return ((global::System.Guid)GetValue("Guid", "PackageGuid"));
			}
			set
			{
				SetValue( "Guid", "PackageGuid", value); 
			}
		}
		///<summary>
		/// ProcessorArchitecture
		///</summary>
		public string ProcessorArchitecture
		{
			get
			{
                return ((global::System.String)GetValue("string", "ProcessorArchitecture"));
			}
			set
			{
				// ProcessorArchitecture is stored as free text; the setter does not validate it.
				SetValue( "string", "ProcessorArchitecture", value); 
			}
		}
	}
}
