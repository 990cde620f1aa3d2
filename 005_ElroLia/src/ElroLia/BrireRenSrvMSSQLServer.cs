using System;

using Alvovio.Workflow.Core.ResourceModelService;

namespace ElroLia
{
	#region BrireRenSrvMSSQLServer
	/// <summary>
	/// Wraps SQL Server instance settings. Most values, including yes/no flags and counts, are
	/// stored as strings. Only the memory sizes are ints.
	/// </summary>
	[global::System.Serializable]
	public class BrireRenSrvMSSQLServer : BaseDataClass
	{
		public BrireRenSrvMSSQLServer()
		{
			_dataClassTypeGuid = new Guid("201e1e07-311c-4082-a12f-a5bc7d7000b0");
		}

		public BrireRenSrvMSSQLServer(DataClassRowData data) : base (data)
		{
			// This GUID must match the one in the parameterless constructor.
			_dataClassTypeGuid = new Guid("201e1e07-311c-4082-a12f-a5bc7d7000b0");
		}
		
		public string AgentServiceRunning
		{
			get
			{
				// Flags such as running state are text, not bool. Callers compare the strings as
				// stored.
				return  (string) GetValue("string", "Agent Service Running");
			}
			set
			{
			}
		}
		public string AuditLevel
		{
			get
			{
				return  (string) GetValue("string", "Audit Level");
			}
			set
			{
			}
		}
		public string Authentication
		{
			get
			{
				return  (string) GetValue("string", "Authentication");
			}
			set
			{
			}
		}
		public string AutomaticANSIToOEMConversion
		{
			get
			{
				// The column name includes "ANSI to OEM" with the exact spacing and case. Lookup
				// depends on this string.
				return  (string) GetValue("string", "Automatic ANSI to OEM Conversion");
			}
			set
			{
			}
		}
		public string Collation
		{
			get
			{
				return  (string) GetValue("string", "Collation");
			}
			set
			{
			}
		}
		public string DefaultLanguage
		{
			get
			{
				return  (string) GetValue("string", "Default Language");
			}
			set
			{
			}
		}
		public string EnabledProtocols
		{
			get
			{
				return  (string) GetValue("string", "Enabled Protocols");
			}
			set
			{
			}
		}
		public string FullTextSearchInstalled
		{
			get
			{
				// The stored column uses a lowercase "text", while the property uses TextSearch.
				return  (string) GetValue("string", "Full text Search Installed");
			}
			set
			{
			}
		}
		public int IndexCreationMemoryKB
		{
			get
			{
				// The value is in kilobytes. For example, 1024 here is 1 MB.
				return  (int) GetValue("int", "Index Creation Memory (KB)");
			}
			set
			{
			}
		}
		public string IndexCreationMemoryType
		{
			get
			{
				return  (string) GetValue("string", "Index Creation Memory Type");
			}
			set
			{
			}
		}
		public string InstanceName
		{
			get
			{
				return  (string) GetValue("string", "Instance Name");
			}
			set
			{
			}
		}
		public string LinkedServerNames
		{
			get
			{
				return  (string) GetValue("string", "Linked Server Names");
			}
			set
			{
			}
		}
		public string MaxConcurrentUsersAllowed
		{
			get
			{
				// This is kept as a string even though it holds a count, so it is not unboxed to
				// int.
				return  (string) GetValue("string", "Max Concurrent Users Allowed");
			}
			set
			{
			}
		}
		public int MemoryAllocatedMB
		{
			get
			{
				// The value is in megabytes, unlike the kilobyte index and query memory columns.
				return  (int) GetValue("int", "Memory Allocated (MB)");
			}
			set
			{
			}
		}
		public string MemoryAllocationType
		{
			get
			{
				return  (string) GetValue("string", "Memory Allocation Type");
			}
			set
			{
			}
		}
		public string MSDTCServiceRunning
		{
			get
			{
				return  (string) GetValue("string", "MSDTC Service Running");
			}
			set
			{
			}
		}
		public string ReplicationWorkingDirectory
		{
			get
			{
				return  (string) GetValue("string", "Replication Working Directory");
			}
			set
			{
			}
		}
		public string ServerRunning
		{
			get
			{
				return  (string) GetValue("string", "Server Running");
			}
			set
			{
			}
		}
		public string ServiceAccount
		{
			get
			{
				return  (string) GetValue("string", "Service Account");
			}
			set
			{
			}
		}
		public string SQLExecutiveMailAutoStart
		{
			get
			{
				return  (string) GetValue("string", "SQL Executive Mail AutoStart");
			}
			set
			{
			}
		}
		public string SQLPath
		{
			get
			{
				return  (string) GetValue("string", "SQL Path");
			}
			set
			{
			}
		}
		public int SQLQueryMemoryKB
		{
			get
			{
				// The value is in kilobytes, the same unit as IndexCreationMemoryKB.
				return  (int) GetValue("int", "SQL Query Memory (KB)");
			}
			set
			{
			}
		}
		public string SQLServerUpdatedVersion
		{
			get
			{
				return  (string) GetValue("string", "SQL Server Updated Version");
			}
			set
			{
			}
		}
		public string UseInternationalSettings
		{
			get
			{
				return  (string) GetValue("string", "Use International Settings");
			}
			set
			{
			}
		}
		public string Version
		{
			get
			{
				return  (string) GetValue("string", "Version");
			}
			set
			{
			}
		}
	}
	#endregion
}
