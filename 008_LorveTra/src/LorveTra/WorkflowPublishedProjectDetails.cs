/*
 * Typed read accessor over a BaseDataClass record of fourteen columns: nine string, four bool and
 * one DateTime. Every key here equals its property name, with no spaces. Each getter casts what
 * GetValue returns for its tag and key, and both constructors assign the same type GUID.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
	[Serializable]
	public class WorkflowPublishedProjectDetails : BaseDataClass
	{
		public WorkflowPublishedProjectDetails()
		{	
			_dataClassTypeGuid = new Guid("32df944d-d138-4574-8e65-481c7f2fa5c3");
		}

		public WorkflowPublishedProjectDetails(DataClassRowData data)
			: base(data)
		{
			_dataClassTypeGuid = new Guid("32df944d-d138-4574-8e65-481c7f2fa5c3");
		}

		/// <summary>
		/// The property shares the name DateTime with its type. C# allows this, and the cast in the
		/// getter still resolves to System.DateTime.
		/// </summary>
		public DateTime DateTime
		{
			get
			{
				return (DateTime)GetValue("DateTime", "DateTime");
			}
			set
			{
				
			}
		}

		public string DeployersEmail
		{
			get
			{
				return (string)GetValue("string", "DeployersEmail");
			}
			set
			{
				
			}
		}

		public bool NewOrReplacement
		{
			get
			{
				// A bool column unboxes only from a boxed bool, so a stored int such as 1 would
				// throw InvalidCastException rather than read as true.
				return (bool)GetValue("bool", "NewOrReplacement");
			}
			set
			{
				
			}
		}

		public string ProjectAuthor
		{
			get
			{
				return (string)GetValue("string", "ProjectAuthor");
			}
			set
			{
				
			}
		}

		public string ProjectName
		{
			get
			{
				return (string)GetValue("string", "ProjectName");
			}
			set
			{
				
			}
		}

		public string ProjectType
		{
			get
			{
				return (string)GetValue("string", "ProjectType");
			}
			set
			{
				
			}
		}

		public string Server
		{
			get
			{
				return (string)GetValue("string", "Server");
			}
			set
			{
				
			}
		}

		public string ServiceID
		{
			get
			{
				return (string)GetValue("string", "ServiceID");
			}
			set
			{
				
			}
		}

		public bool StoredInProjectRepository
		{
			get
			{
				return (bool)GetValue("bool", "StoredInProjectRepository");
			}
			set
			{
				
			}
		}

		public string URLToTheServiceDeployed
		{
			get
			{
				return (string)GetValue("string", "URLToTheServiceDeployed");
			}
			set
			{
				
			}
		}

		public bool UsesNS6Components
		{
			get
			{
				// UsesNS6Components and UsesNS7Components are independent flags. Both may be true
				// or both false, since nothing here relates them.
				return (bool)GetValue("bool", "UsesNS6Components");
			}
			set
			{
				
			}
		}

		public bool UsesNS7Components
		{
			get
			{
				return (bool)GetValue("bool", "UsesNS7Components");
			}
			set
			{
				
			}
		}

		public string VersionInRepository
		{
			get
			{
				return (string)GetValue("string", "VersionInRepository");
			}
			set
			{
				
			}
		}

		public string WebServiceName
		{
			get
			{
				return (string)GetValue("string", "WebServiceName");
			}
			set
			{
				
			}
		}
	}
}
