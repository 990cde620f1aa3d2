/*
 * Presents a data class row describing one executable in a software baseline as typed properties:
 * file and product details, language, status, an instance count and several location columns. Each
 * getter passes a type keyword and the column's display name to GetValue and casts the result. The
 * setters are empty, so assignments are not kept.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class SWBaselineDuplicate : BaseDataClass
	{
		public SWBaselineDuplicate() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("206b9943-958f-4b34-934e-d5e1f3968e48");
		}
		public SWBaselineDuplicate(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("206b9943-958f-4b34-934e-d5e1f3968e48");
		}
		/// <summary>
		/// The four directory location columns are separate values, numbered 1 to 4 in the column
		/// names; nothing here joins them or relates them to PathLocations.
		/// </summary>
		public string DirectoryLocations1
		{
			get { return (string)GetValue("string", "Directory Locations 1"); }
			set { }
		}
		public string DirectoryLocations2
		{
			get { return (string)GetValue("string", "Directory Locations 2"); }
			set { }
		}
		public string DirectoryLocations3
		{
			get { return (string)GetValue("string", "Directory Locations 3"); }
			set { }
		}
		public string DirectoryLocations4
		{
			get { return (string)GetValue("string", "Directory Locations 4"); }
			set { }
		}
		public string ExecutableType
		{
			get { return (string)GetValue("string", "Executable Type"); }
			set { }
		}
		public string FileDescription
		{
			get { return (string)GetValue("string", "File Description"); }
			set { }
		}
		public string FileName
		{
			get { return (string)GetValue("string", "File Name"); }
			set { }
		}
		/// <summary>
		/// InternalName and KnownAs use column names with no space, unlike most others here, so
		/// these strings must be kept exactly as written.
		/// </summary>
		public string InternalName
		{
			get { return (string)GetValue("string", "InternalName"); }
			set { }
		}
		public string KnownAs
		{
			get { return (string)GetValue("string", "KnownAs"); }
			set { }
		}
		public string Language
		{
			get { return (string)GetValue("string", "Language"); }
			set { }
		}
		public string Manufacturer
		{
			get { return (string)GetValue("string", "Manufacturer"); }
			set { }
		}
		public int NumberOfInstances
		{
			get { return (int)GetValue("int", "Number of Instances"); }
			set { }
		}
		public string PathLocations
		{
			get { return (string)GetValue("string", "Path Locations"); }
			set { }
		}
		public string ProductName
		{
			get { return (string)GetValue("string", "Product Name"); }
			set { }
		}
		public string ProductVersion
		{
			get { return (string)GetValue("string", "Product Version"); }
			set { }
		}
		public string Status
		{
			get { return (string)GetValue("string", "Status"); }
			set { }
		}
	}
}
