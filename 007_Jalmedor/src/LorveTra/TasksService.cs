namespace LorveTra
{
	using System;
	using System.Web;
	using System.Web.Services;
	using System.Net;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
	using System.Text;

	using Alvovio.Workflow.Core.TaskMgmtWS7;

	using JalteZa.Components.Default.Security;

	public partial class TasksService
	{
		private const string TASKMODELSERVICE_HOSTNAME = "TASKMODELSERVICE_HOSTNAME";
		
		private static TaskManagementService __wtws;

		/// <summary>
		/// Creates one shared proxy on first use, with a fixed localhost URL and default
		/// credentials. Later reads return that same instance.
		/// </summary>
		private static TaskManagementService Service
		{
			get
			{
				if (__wtws == null)
				{
					__wtws = new TaskManagementService();
					__wtws.Url = "http://localhost/brareza/asdk.task/TaskManagementService.asmx";
					__wtws.Credentials = System.Net.CredentialCache.DefaultCredentials;
				}

				return __wtws;
			}
		}
		public static TaskManagementService GetService(string nsName, ProxySecurityToken token, bool useHttps)
		{
			string prefix = "http://";
	
			if (useHttps)
			{
				prefix = "https://";
			}
			
			TaskManagementService service = new TaskManagementService();
			service.Url = prefix + nsName + "/brareza/asdk.task/TaskManagementService.asmx";
			service.Credentials = System.Net.CredentialCache.DefaultCredentials;

			// The token is applied after the default credentials are assigned. If it sets
			// credentials, they replace the defaults and are not overwritten by them.
			token.SetAuthentication(service);
			return service;
		}


		private void addInputParamToXml(XmlDocument doc, string name, string value, bool addAt)
		{
			XmlElement elem = doc.CreateElement("parameter");
			doc.FirstChild.AppendChild(elem);

			XmlElement child = doc.CreateElement("name");
			// addAt puts "@" in front of the name. The Execute methods already pass
			// "@AssignedResources" with addAt false, so the name goes in unchanged. Passing true
			// with that name would give "@@AssignedResources".
			child.InnerText = (addAt) ? "@" + name : name;
			elem.AppendChild(child);

			child = doc.CreateElement("value");
			child.InnerText = value;
			elem.AppendChild(child);
		}

		/// <summary>
		/// Flattens an input value into the single text form used in a parameter's value element.
		/// Null gives "". A Guid array is joined with ", ", so two resources give "guid1, guid2",
		/// and an empty array gives "". Any other object uses its ToString.
		/// </summary>
		private string BuildValue(object val)
		{
			if (val == null)
				return "";

			if (val is Guid[])
			{
				StringBuilder sb = new StringBuilder();
				bool bfirst = true;
				foreach (Guid cur in (Guid[])val)
					if (bfirst)
					{
						bfirst = false;
						sb.Append(cur.ToString());
					}
					else
						sb.Append(", " + cur.ToString());

				return sb.ToString();
			}
			else
				return val.ToString();
		}

		/// <summary>
		/// Gives the same ", "-separated format for a StringCollection: {"a", "b"} becomes "a, b",
		/// and an empty or null collection becomes "".
		/// </summary>
		private string BuildValue(System.Collections.Specialized.StringCollection val)
		{
			if (val == null)
				return "";

			string[] items = new string[val.Count];
			val.CopyTo(items, 0);
			return string.Join(", ", items);
		}

		/// <summary>
		/// Rebuilds an output value from its XML text and the type name reported with it. It
		/// returns null when either the type or the value is null. The property that receives it is
		/// then set to null, or to the type's default for a value-type property.
		/// </summary>
		private object GetValue(string type, string val)
		{
			if (type == null || val == null)
				return null;

			// Only the text before the first comma is kept, which removes any assembly
			// qualification. "System.Int32, mscorlib" becomes "System.Int32". Without an assembly
			// name, Type.GetType finds a type only in the calling assembly or in mscorlib.
			int pos = type.IndexOf(',');
			if (pos >= 0)
				type = type.Substring(0, pos);

			// If the name does not resolve, Type.GetType returns null and the XmlSerializer
			// constructor throws. val must be the XML that XmlSerializer writes for that type, for
			// example "<int>5</int>" for System.Int32. Exceptions from here reach the empty catch
			// in the Get…Results methods, so the property is left at its default.
			XmlSerializer serializer = new XmlSerializer(Type.GetType(type)); 		
			
			return serializer.Deserialize(new StringReader(val));
		}

		/// <summary>
		/// Turns a task output's internal name into a C# identifier, so it can be matched against a
		/// property of the output classes. Each character is tested on the upper-cased copy but
		/// copied from the original name, so case is kept: "Return-Code 2" becomes "ReturnCode2".
		/// Any character outside A–Z, 0–9 and underscore is dropped, including accented letters and
		/// spaces. The name must not be null.
		/// </summary>
		private string ConvertToVar(string name)
		{
			char[] chars = new char[name.Length];
			int bufCount = 0;
			
			string uppername = name.ToUpper();

			for (int i = 0; i < name.Length; i++)
			{
				char c = uppername[i];
				if ((c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_')
					chars[bufCount++] = name[i];
			}

			string newName = new string(chars, 0, bufCount);
			// An identifier cannot be empty or start with a digit, so an underscore is put in
			// front. "1st" becomes "_1st", and a name made only of dropped characters, such as
			// "--", becomes "_".
			if (newName.Length == 0 || (newName[0] >= '0' && newName[0] <= '9'))
				newName = "_" + newName;

			return newName;
		}

		/// <summary>
		/// Returns the status of a task
		/// </summary>
		/// <param name="taskInstanceGuid">The instance guid of the task that was just executed by calling an ExecuteXXX webservice method.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public TaskStatus GetTaskStatus(Guid taskInstanceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the first status entry decides the result. A null or empty reply is reported as
			// Pending rather than as an error.
			TaskStatusDetails[] tasks = GetService(nsName, token, useHttps).GetTaskStatus( taskInstanceGuid );
			if (tasks==null || tasks.Length ==0)
				return TaskStatus.Pending;
			
			try {	
				// The match against the TaskStatus names ignores case, so "completed" and
				// "Completed" give the same value. Enum.Parse also accepts a numeric string, even
				// one that does not name a defined member.
				return (TaskStatus) Enum.Parse( typeof(TaskStatus), tasks[0].Status, true );
			}
			catch {
				// Any status text that fails to parse ends up here. The message carries the raw
				// status; the parse exception itself is not passed on.
				throw new Exception("Unknown Task Status: " + tasks[0].Status );
			}
		}

		/// <summary>
		/// Reports the status of the task that has been submitted for execution
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling an ExecuteXXX webservice method.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
		
		[WebMethod]
		public TaskStatusDetails[] GetTaskStatusDetails(Guid instanceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns the server's entries as they come, which may be null or empty. Unlike
			// GetTaskStatus, no default is applied.
			return GetService(nsName, token, useHttps).GetTaskStatus(instanceGuid);
		}

		/// <summary>
		/// Creates a "Send Intel AMT Hello Message" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteSendIntelAMTHelloMessage(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Send Intel AMT Hello Message
			string taskGuid = "b2375615-2328-428e-a773-0354127db3ce";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// A null AssignedResources gives an empty value element rather than leaving the
			// parameter out.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			// taskGuid selects the task definition on the server. The returned Guid is the new
			// instance, which GetTaskStatus and the matching Get…Results method take as
			// instanceGuid.
			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Send Intel AMT Hello Message" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteSendIntelAMTHelloMessage.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public SendIntelAMTHelloMessageOutput GetSendIntelAMTHelloMessageResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Status for one resource of one task instance. When there is no detail or no output
			// properties, the result is null rather than an empty output object, so callers must
			// check for null.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			SendIntelAMTHelloMessageOutput results = new SendIntelAMTHelloMessageOutput();

			// Each output property is matched by its ConvertToVar name against a public property
			// of the output class. GetProperty matches case-sensitively. Names with no matching
			// property are skipped. If two entries give the same name, the later one overwrites
			// the earlier.
			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						// Failures in deserializing or assigning a value are discarded, so that
						// property keeps its default and the rest are still filled. A result
						// object can therefore be partly populated.
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "FQDN Synchronization" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteFQDNSynchronization(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// FQDN Synchronization
			string taskGuid = "7db040f1-f0e4-57b8-a8d1-4e7e6dc72b43";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as ExecuteSendIntelAMTHelloMessage; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "FQDN Synchronization" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteFQDNSynchronization.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public FQDNSynchronizationOutput GetFQDNSynchronizationResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as GetSendIntelAMTHelloMessageResults, into FQDNSynchronizationOutput.
			// Null means no output properties were reported.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			FQDNSynchronizationOutput results = new FQDNSynchronizationOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Certificate Enrollment" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteCertificateEnrollment(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Certificate Enrollment
			string taskGuid = "92e393ce-78ba-4e05-8055-585decaab41d";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Certificate Enrollment" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteCertificateEnrollment.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public CertificateEnrollmentOutput GetCertificateEnrollmentResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Null when nothing was reported. Otherwise properties that could not be matched or
			// read stay at their defaults.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			CertificateEnrollmentOutput results = new CertificateEnrollmentOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Firewall Configuration Task" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteFirewallConfigurationTask(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Firewall Configuration Task
			string taskGuid = "b502aa95-be7d-4994-b934-5c65b6f5a6f8";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Firewall Configuration Task" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteFirewallConfigurationTask.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public FirewallConfigurationTaskOutput GetFirewallConfigurationTaskResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as the other Get…Results methods, into FirewallConfigurationTaskOutput.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			FirewallConfigurationTaskOutput results = new FirewallConfigurationTaskOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "OOB Site Server Inventory Task" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteOOBSiteServerInventoryTask(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// OOB Site Server Inventory Task
			string taskGuid = "67fa006b-b098-4284-aba7-64cc6c34eda3";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "OOB Site Server Inventory Task" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteOOBSiteServerInventoryTask.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public OOBSiteServerInventoryTaskOutput GetOOBSiteServerInventoryTaskResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as the other Get…Results methods, into
			// OOBSiteServerInventoryTaskOutput.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			OOBSiteServerInventoryTaskOutput results = new OOBSiteServerInventoryTaskOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Install OOB Site Serviceagent" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteInstallOOBSiteServiceagent(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Install OOB Site Serviceagent
			string taskGuid = "fbcc1d31-b787-4103-b2c1-187270d5db32";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Install OOB Site Serviceagent" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteInstallOOBSiteServiceagent.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public InstallOOBSiteServiceagentOutput GetInstallOOBSiteServiceagentResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as the other Get…Results methods, into
			// InstallOOBSiteServiceagentOutput.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			InstallOOBSiteServiceagentOutput results = new InstallOOBSiteServiceagentOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Install Intel Setup and Configuration Server" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteInstallIntelSetupandConfigurationServer(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Install Intel Setup and Configuration Server
			string taskGuid = "154b5b00-2cc4-4ce4-808a-3f120d7b3ea1";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Install Intel Setup and Configuration Server" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteInstallIntelSetupandConfigurationServer.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public InstallIntelSetupandConfigurationServerOutput GetInstallIntelSetupandConfigurationServerResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as the other Get…Results methods, into
			// InstallIntelSetupandConfigurationServerOutput.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			InstallIntelSetupandConfigurationServerOutput results = new InstallIntelSetupandConfigurationServerOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Update Client Configuration" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteUpdateClientConfiguration(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Update Client Configuration
			string taskGuid = "145a6610-8f98-483d-9287-47ce3a1b2cb8";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Update Client Configuration" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteUpdateClientConfiguration.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public UpdateClientConfigurationOutput GetUpdateClientConfigurationResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as the other Get…Results methods, into UpdateClientConfigurationOutput.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			UpdateClientConfigurationOutput results = new UpdateClientConfigurationOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Send Basic Inventory" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteSendBasicInventory(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Send Basic Inventory
			string taskGuid = "87f01b3c-9341-4b28-8a65-48610b6cec89";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Send Basic Inventory" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteSendBasicInventory.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public SendBasicInventoryOutput GetSendBasicInventoryResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as the other Get…Results methods, into SendBasicInventoryOutput.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			SendBasicInventoryOutput results = new SendBasicInventoryOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Stop Intel Setup and Configuration Serverservice" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteStopIntelSetupandConfigurationServerservice(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Stop Intel Setup and Configuration Serverservice
			string taskGuid = "66dcb1b6-56a6-4a40-a00b-488b1cfbc8a8";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Stop Intel Setup and Configuration Serverservice" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteStopIntelSetupandConfigurationServerservice.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public StopIntelSetupandConfigurationServerserviceOutput GetStopIntelSetupandConfigurationServerserviceResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as the other Get…Results methods, into
			// StopIntelSetupandConfigurationServerserviceOutput.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			StopIntelSetupandConfigurationServerserviceOutput results = new StopIntelSetupandConfigurationServerserviceOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Resume OOB Site ServiceAgent" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteResumeOOBSiteServiceAgent(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Resume OOB Site ServiceAgent
			string taskGuid = "1688a09b-bda5-4fda-b7fb-4aab79c71a51";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Resume OOB Site ServiceAgent" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteResumeOOBSiteServiceAgent.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public ResumeOOBSiteServiceAgentOutput GetResumeOOBSiteServiceAgentResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as the other Get…Results methods, into ResumeOOBSiteServiceAgentOutput.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			ResumeOOBSiteServiceAgentOutput results = new ResumeOOBSiteServiceAgentOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Install Out-of-Band Management Site ServiceAgent and Intel Setup and Configuration Server" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecuteInstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServer(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Install Out-of-Band Management Site ServiceAgent and Intel Setup and Configuration Server
			string taskGuid = "b93c10bf-0c6f-414e-a457-7d90aea8ce2f";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	
		/// <summary>
		/// Gets the resulting status of a submitted "Install Out-of-Band Management Site ServiceAgent and Intel Setup and Configuration Server" task
		/// </summary>
		/// <param name="instanceGuid">The instance guid of the task that was just executed by calling ExecuteInstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServer.</param>
		/// <param name="resourceGuid">The guid of the asset.</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>
	
		[WebMethod]
		public InstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServerOutput GetInstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServerResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Same mapping as the other Get…Results methods, into
			// InstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServerOutput.
			TaskResourceStatusDetails detail = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
			if (detail==null || detail.OutputProperties==null || detail.OutputProperties.Length==0)
				return null;

			InstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServerOutput results = new InstallOutofBandManagementSiteServiceAgentandIntelSetupandConfigurationServerOutput();

			foreach( TaskPropertyDetails res in detail.OutputProperties )
			{
				string name = ConvertToVar(res.InternalName);
				
				System.Reflection.PropertyInfo pinfo = results.GetType().GetProperty(name);
				if (pinfo != null)
				{
					try {
						pinfo.SetValue(results, GetValue(res.Type, res.Value), null);
					}
					catch {}
				}
			}
			return results;
		}


		/// <summary>
		/// Creates a "Pause OOB Site ServiceAgent" instance, executes the task, and returns an InstanceGuid that can be used to query the status of the task execution
		/// </summary>
		/// <param name="instanceName">The display name of the task instance</param>
		/// <param name="AssignedResources">Resources this task will execute on</param>
		/// <param name="nsName">The ProxySecurityToken.NsName</param>
		/// <param name="token">The Proxy Security Token</param>
		/// <param name="useHttps">Use Https when connecting to the server (true, false)</param>

		[WebMethod]
		public Guid ExecutePauseOOBSiteServiceAgent(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
		{
		
			// Pause OOB Site ServiceAgent
			string taskGuid = "2a06debc-efc2-4443-b3c7-ec6eef93a2f5";

			XmlDocument inputs = new XmlDocument();
			inputs.AppendChild(inputs.CreateElement("parameters"));

			// Same input format as the other Execute methods; only taskGuid differs. No
			// Get…Results method follows for this task, so its status is read through
			// GetTaskStatus or GetTaskStatusDetails.
			this.addInputParamToXml(inputs, @"@AssignedResources", BuildValue(AssignedResources), false);

			return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, inputs.InnerXml);
		}
	}
}
