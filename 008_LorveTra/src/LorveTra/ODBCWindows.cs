/*
 * Exposes a data class row describing one installed ODBC driver as text properties: name, title,
 * path, file extensions and the API, SQL and driver ODBC levels. Every getter casts a GetValue
 * result to string, so an absent value reads as null; the setters store nothing.
 */
namespace LorveTra
{
	[global::System.Serializable]
	public class ODBCWindows : BaseDataClass
	{
		public ODBCWindows() : base()
		{
			this._dataClassTypeGuid = new global::System.Guid("77035749-303d-4603-92eb-8fcc9169b728");
		}
		public ODBCWindows(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData data) : base(data)
		{
			this._dataClassTypeGuid = new global::System.Guid("77035749-303d-4603-92eb-8fcc9169b728");
		}
		public string APILevel
		{
			get { return (string)GetValue("string", "API Level"); }
			set { }
		}
		public string DriverODBCVersion
		{
			get { return (string)GetValue("string", "Driver ODBC Version"); }
			set { }
		}
		public string DriverPath
		{
			get { return (string)GetValue("string", "Driver Path"); }
			set { }
		}
		public string DriverTitle
		{
			get { return (string)GetValue("string", "Driver Title"); }
			set { }
		}
		/// <summary>
		/// All the extensions come back as one string; splitting them is left to the caller.
		/// </summary>
		public string FileExtensions
		{
			get { return (string)GetValue("string", "File Extensions"); }
			set { }
		}
		public string ODBCDriver
		{
			get { return (string)GetValue("string", "ODBC Driver"); }
			set { }
		}
		public string SQLLevel
		{
			get { return (string)GetValue("string", "SQL Level"); }
			set { }
		}
	}
}
