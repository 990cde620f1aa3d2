using System;
using JalteZa.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// Structure Type Graph Name:  ApplicationStart
	/// Structure Type Guid:  dafbd9e1-729e-4842-9355-97f3e5ee413d
	/// Release Version:  7.0.1
	/// </summary>	
	[Serializable()]
	public class ApplicationStart : BaseDataClass
	{
		
		/// <summary>
		/// This builds an empty record stamped with the ApplicationStart type GUID.
		/// </summary>
		public ApplicationStart()
		{
			_dataClassTypeGuid = new global::System.Guid("dafbd9e1-729e-4842-9355-97f3e5ee413d");
		}
		/// <summary>
		/// This wraps an existing row, and the GUID set here replaces the base value.
		/// </summary>
		public ApplicationStart(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new global::System.Guid("dafbd9e1-729e-4842-9355-97f3e5ee413d");
		}
		
		#region Public Properties 
		/// <summary>
		/// Structure Data Item Name: Command Line
		/// Structure Data Item Column Name: nvarchar_1
		/// Description: Command Line.
		/// </summary>
		public string CommandLine
		{
			get
			{
				return (string)GetValue("string", "Command Line");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Denied
		/// Structure Data Item Column Name: bit_1
		/// Description: Denied.
		/// </summary>
		public bool Denied
		{
			get
			{
				// Denied is unboxed to bool and throws if no value is stored.
				return (bool)GetValue("bool", "Denied");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: FilePath
		/// Structure Data Item Column Name: nvarchar_2
		/// Description: FilePath.
		/// </summary>
		public string FilePath
		{
			get
			{
				return (string)GetValue("string", "FilePath");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: FileResourceGuid
		/// Structure Data Item Column Name: guid_1
		/// Description: FileResourceGuid.
		/// </summary>
		public global::System.Guid FileResourceGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "FileResourceGuid");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: PID
		/// Structure Data Item Column Name: nvarchar_3
		/// Description: PID.
		/// </summary>
		public string PID
		{
			get
			{
				// The process id is stored as text (nvarchar_3), not as an int.
				return (string)GetValue("string", "PID");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Policy Guid
		/// Structure Data Item Column Name: guid_2
		/// Description: Policy Guid.
		/// </summary>
		public global::System.Guid PolicyGuid
		{
			get
			{
				// Both the policy GUID and the policy name are read. They are separate items and
				// are not checked against each other.
				return (global::System.Guid)GetValue("Guid", "Policy Guid");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Policy Name
		/// Structure Data Item Column Name: nvarchar_4
		/// Description: Policy Name.
		/// </summary>
		public string PolicyName
		{
			get
			{
				return (string)GetValue("string", "Policy Name");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: Start Date
		/// Structure Data Item Column Name: datetime_1
		/// Description: Start Datetime.
		/// </summary>
		public global::System.DateTime StartDate
		{
			get
			{
				// Unboxing throws if no start date is stored.
				return (global::System.DateTime)GetValue("DateTime", "Start Date");
			}
			set
			{
			}
		}
		/// <summary>
		/// Structure Data Item Name: UserGuid
		/// Structure Data Item Column Name: guid_3
		/// Description: UserGuid.
		/// </summary>
		public global::System.Guid UserGuid
		{
			get
			{
				return (global::System.Guid)GetValue("Guid", "UserGuid");
			}
			// All setters here are empty, so start records are read-only through this class.
			set
			{
			}
		}
		#endregion
    }
}
