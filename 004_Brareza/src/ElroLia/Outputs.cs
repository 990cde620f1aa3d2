using System;

namespace ElroLia
{
    #region Data Handler Classes


    /// <summary>
    /// Tells the workflow data layer how to create EndaProcessOutput values, either singly or as
    /// arrays.
    /// </summary>
    public class EndaProcessOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler
    {
        /// <summary>
        /// With array true, returns an empty array of the output type. Otherwise it returns one new
        /// instance with all members null.
        /// </summary>
        public override object CreateNew(bool array)
        {
            if (array)
                return new ElroLia.EndaProcessOutput[] { };
            else
                return new EndaProcessOutput();
        }
        public override Type DataType { get { return typeof(EndaProcessOutput); } }
        /// <summary>
        /// Returns false for every type, so no conversion from another type is offered.
        /// </summary>
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
    /// <summary>
    /// Same handler pattern for FindFileOutput.
    /// </summary>
    public class FindFileOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler
    {
        public override object CreateNew(bool array)
        {
            if (array)
                return new ElroLia.FindFileOutput[] { };
            else
                return new FindFileOutput();
        }
        public override Type DataType { get { return typeof(FindFileOutput); } }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
    /// <summary>
    /// Same handler pattern for HardwareInventoryOutput.
    /// </summary>
    public class HardwareInventoryOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler
    {
        public override object CreateNew(bool array)
        {
            if (array)
                return new ElroLia.HardwareInventoryOutput[] { };
            else
                return new HardwareInventoryOutput();
        }
        public override Type DataType { get { return typeof(HardwareInventoryOutput); } }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
    /// <summary>
    /// Same handler pattern for ClientVBScriptTaskOutput.
    /// </summary>
    public class ClientVBScriptTaskOutputDataHandler : JalteZa.Core.Data.AbstractDataHandler, JalteZa.Core.Data.IMultipleValueDataHandler
    {
        public override object CreateNew(bool array)
        {
            if (array)
                return new ElroLia.ClientVBScriptTaskOutput[] { };
            else
                return new ClientVBScriptTaskOutput();
        }
        public override Type DataType { get { return typeof(ClientVBScriptTaskOutput); } }
        protected override bool CanConvertFrom(Type type)
        {
            return false;
        }
    }
    #endregion

    /// <summary>
    /// Wraps the central task management web service. Each Execute method starts one server-side
    /// task and returns its instance Guid. The Get methods read that instance's status or
    /// per-computer output back. Every call goes through GetService, so each one carries its own
    /// server name, token and scheme.
    /// </summary>
    public class TasksService
    {
        private const String TASKMODELSERVICE_HOSTNAME = "TASKMODELSERVICE_HOSTNAME";

        /// <summary>
        /// One proxy instance shared by every TasksService object. It
        /// is created lazily on first use and never replaced afterwards.
        /// </summary>
        private static Alvovio.Workflow.Core.TaskMgmtWS.TaskManagementService __wtws = null;

        /// <summary>
        /// Lazily builds the shared proxy. The URL and credentials set here are only defaults.
        /// GetService builds its own proxy for each call instead of using this one.
        /// </summary>
        private static Alvovio.Workflow.Core.TaskMgmtWS.TaskManagementService Service
        {
            get
            {
                if (__wtws == null)
                {
                    __wtws = new Alvovio.Workflow.Core.TaskMgmtWS.TaskManagementService();
                    // Default endpoint. The path after
                    // the host is the same one GetService builds.
                    __wtws.Url = "http://localhost/brareza/asdk.task/TaskManagementService.asmx";
                    __wtws.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                return __wtws;
            }
        }

        /// <summary>
        /// Builds a proxy for this call, points it at the given server and applies the token to it.
        /// Each call gets its own proxy, so concurrent calls do not share URL or authentication.
        /// </summary>
        public static Alvovio.Workflow.Core.TaskMgmtWS.TaskManagementService GetService(String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            string protocol = "http://";
            if (useHttps)
            {
                protocol = "https://";
            }
            Alvovio.Workflow.Core.TaskMgmtWS.TaskManagementService service = new Alvovio.Workflow.Core.TaskMgmtWS.TaskManagementService();
            service.Credentials = System.Net.CredentialCache.DefaultCredentials;
            service.Url = protocol + nsName + "/brareza/asdk.task/TaskManagementService.asmx";
            // The URL is set before the token is applied, and both happen before the proxy is
            // returned to the caller.
            token.SetAuthentication(service);
            return service;
        }

        private void addInputParamToXml(System.Xml.XmlDocument doc, String name, String value, Boolean addAt)
        {
            System.Xml.XmlElement parameter = doc.CreateElement("parameter");
            // Appends under doc.FirstChild, so the caller must add the "parameters" root element
            // before the first parameter. On an empty document FirstChild is null and this line
            // throws.
            doc.FirstChild.AppendChild(parameter);

            System.Xml.XmlElement childNode = doc.CreateElement("name");
            // With addAt true, "AssignedResources" becomes "@AssignedResources". Callers that
            // already include the "@" pass false so it is not doubled.
            childNode.InnerText = (addAt ? "@" : "") + name;
            parameter.AppendChild(childNode);

            childNode = doc.CreateElement("value");
            // InnerText escapes characters such as < and &, so values with XML markup are sent as
            // text rather than nested elements.
            childNode.InnerText = value;
            parameter.AppendChild(childNode);
        }

        /// <summary>
        /// Turns a task argument into the string sent to the server. Null becomes an empty string,
        /// and a Guid array becomes a comma-separated list. Anything else uses its ToString.
        /// </summary>
        private String BuildValue(object val)
        {
            if (val == null) return "";

            if (val is Guid[])
            {
                System.Text.StringBuilder s = new System.Text.StringBuilder();
                bool first = true;
                // Two Guids a and b give "a, b" with a comma and a space between them. An empty
                // array gives "", the same as null.
                foreach (Guid g in (Guid[])val)
                {
                    if (first)
                    {
                        first = false;
                        s.Append(g.ToString());
                    }
                    else s.Append(", " + g.ToString());
                }
                return s.ToString();
            }
            else return val.ToString();
        }

        /// <summary>
        /// Deserialises one output value using the type name the server reports. It returns null
        /// when either the type or the value is null.
        /// </summary>
        private object GetValue(String type, String value)
        {
            if (type == null || value == null) return null;
            int idx = type.IndexOf(',');
            // Keeps only the part before the first comma, so "System.Int32, mscorlib" becomes
            // "System.Int32". An unqualified name is resolved only against the calling assembly
            // and mscorlib.
            if (idx >= 0) type = type.Substring(0, idx);
            // If the type name does not resolve, Type.GetType returns null and the XmlSerializer
            // constructor throws. The result methods catch that per property.
            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(Type.GetType(type));
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            // A DTD in the value makes the reader throw instead of processing it. With no
            // resolver, no external resources are fetched while reading.
            settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(value), settings))
            {
                return xs.Deserialize(reader);
            }
        }

        /// <summary>
        /// Maps a server-side property name to an identifier-style name used to find a matching
        /// member on the output class.
        /// </summary>
        private String ConvertToVar(String name)
        {
            char[] f = new char[name.Length];
            int i = 0;
            String s = name.ToUpper();
            for (int j = 0; j < name.Length; j++)
            {
                char c = s[j];
                // Only A–Z, 0–9 and underscore survive. The upper-cased copy is used only for the
                // test, so the original case is kept. For example, "Script Output" gives
                // "ScriptOutput", and accented or other non-ASCII letters are dropped.
                if ((c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_') f[i++] = name[j];
            }
            String results = new String(f, 0, i);
            // A name that ends up empty or starts with a digit gets a leading underscore. So
            // "1st-run" gives "_1strun" and "" gives "_".
            if (results.Length == 0 || (results[0] >= '0' && results[0] <= '9')) results = "_" + results;
            return results;
        }

        /// <summary>
        /// Returns the status of the given task instance.
        /// </summary>
        /// <param name="taskInstanceGuid">The instance to return the status of.</param>
        /// <returns>The task status.</returns>
        [System.Web.Services.WebMethod]
        public TaskStatus GetTaskStatus(Guid taskInstanceGuid, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            // Only the first entry of the returned array decides the status. Any further entries
            // are ignored here.
            Alvovio.Workflow.Core.TaskMgmtWS.TaskStatusDetails[] statusDetails = GetService(nsName, token, useHttps).GetTaskStatus(taskInstanceGuid);
            // taskInstanceGuid can be resource or job instance
            if (statusDetails == null || statusDetails.Length == 0)
                return TaskStatus.Pending;

            try
            {
                // The parse ignores case, so "running" and "RUNNING" both map to Running. A purely
                // numeric string is accepted by Enum.Parse even when no member has that value.
                return (TaskStatus)Enum.Parse(typeof(TaskStatus), statusDetails[0].Status, true);
            }
            catch
            {
                // The original parse exception is replaced. Only the raw status text reaches the
                // caller.
                throw new Exception("Unknown Task Status: " + statusDetails[0].Status);
            }
        }

        /// <summary>
        /// Retrieve all details about the status of the given job or resource instance.
        /// </summary>
        /// <param name="instanceGuid">The instance to return info on.</param>
        /// <returns>An array of task status objects. Each entity is its own status object.</returns>
        [System.Web.Services.WebMethod]
        public Alvovio.Workflow.Core.TaskMgmtWS.TaskStatusDetails[] GetTaskStatusDetails(Guid instanceGuid, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            // Returns the service's array unchanged. Unlike GetTaskStatus, a null or empty answer
            // is passed straight back rather than turned into Pending.
            return GetService(nsName, token, useHttps).GetTaskStatus(instanceGuid);
        }

        #region Delete Temporary Files
        /// <summary>
        /// Executes the task ExecuteDeleteTemporaryFiles
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteDeleteTemporaryFiles(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            // Identifies which task definition the server runs. It is sent as a string and not
            // parsed here.
            String taskGuid = "85b8184b-1002-4148-b06c-fe6043eaab5b";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // The root element must exist before addInputParamToXml is called, because that method
            // appends to FirstChild.
            doc.AppendChild(doc.CreateElement("parameters"));
            // The name already starts with "@", so addAt is false. An empty or null computer list
            // is sent as an empty value.
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            // InnerXml sends the fragment with no XML declaration. The returned Guid is the
            // instance to pass to GetTaskStatus and to the matching Get…Results method.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region DIR Pause
        /// <summary>
        /// Executes the task DIR Pause
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteDIRPause(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "ba07f8ce-aac6-4f80-94c1-218646985c8c";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region EndaProcess
        /// <summary>
        /// Executes the task EndaProcess
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE">InputString</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteEndaProcess(String instanceName
            ,string ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "39b74551-fabf-435d-a39f-925badc36c23";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            // The parameter name is sent exactly as written, spaces and punctuation included.
            // Parameters are appended in call order, so the process name comes before the computer
            // list.
            addInputParamToXml(doc, "ENTER THE PROCESS NAME (EXAMPLE: NOTEPAD.EXE)", this.BuildValue(ENTERTHEPROCESSNAMEEXAMPLENOTEPADEXE), false);
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        /// <summary>
        /// Gets the output of the EndaProcess task for the given instance and machine..
        /// </summary>
        /// <param name="instanceGuid">The instance to return info on.</param>
        /// <param name="resourceGuid">The resource to return info on.</param>
        /// <returns>The output of the script, if the script has completed yet, otherwise null.</returns>
        [System.Web.Services.WebMethod]
        public EndaProcessOutput GetEndaProcessResults(Guid instanceGuid, Guid resourceGuid, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails taskResource = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // Null here means the server has no output for this computer yet. An object is
            // returned only when at least one output property exists.
            if (taskResource == null || taskResource.OutputProperties == null || taskResource.OutputProperties.Length == 0) return null;

            EndaProcessOutput result = new EndaProcessOutput();
            foreach (Alvovio.Workflow.Core.TaskMgmtWS.TaskPropertyDetails prop in taskResource.OutputProperties)
            {
                // Turns the server's property name into the member name looked up next. For
                // example, "Script Output" becomes "ScriptOutput".
                String name = ConvertToVar(prop.InternalName);
                // Type.GetProperty(string) matches public properties by exact, case-sensitive
                // name. Server properties with no match are skipped.
                System.Reflection.PropertyInfo pi = result.GetType().GetProperty(name);
                if (pi != null)
                {
                    try
                    {
                        // A value that fails to deserialise or to assign is dropped silently. That
                        // member keeps its default, and the remaining properties are still
                        // processed.
                        pi.SetValue(result, GetValue(prop.Type, prop.Value), null);
                    }
                    catch { }
                }
            }

            // Members that received no value stay null, so a non-null result does not guarantee
            // that any text is present.
            return result;
        }
        #endregion

        #region Find File
        /// <summary>
        /// Executes the task Find File
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteFindFile(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "df9fa12c-bb6a-4414-9530-e673367b46ab";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        /// <summary>
        /// Gets the output of the Find File task for the given instance and machine..
        /// </summary>
        /// <param name="instanceGuid">The instance to return info on.</param>
        /// <param name="resourceGuid">The resource to return info on.</param>
        /// <returns>The output of the script, if the script has completed yet, otherwise null.</returns>
        [System.Web.Services.WebMethod]
        public FindFileOutput GetFindFileResults(Guid instanceGuid, Guid resourceGuid, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            // Same lookup and mapping as GetEndaProcessResults, filling a FindFileOutput.
            Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails taskResource = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (taskResource == null || taskResource.OutputProperties == null || taskResource.OutputProperties.Length == 0) return null;

            FindFileOutput result = new FindFileOutput();
            foreach (Alvovio.Workflow.Core.TaskMgmtWS.TaskPropertyDetails prop in taskResource.OutputProperties)
            {
                String name = ConvertToVar(prop.InternalName);
                System.Reflection.PropertyInfo pi = result.GetType().GetProperty(name);
                if (pi != null)
                {
                    try
                    {
                        pi.SetValue(result, GetValue(prop.Type, prop.Value), null);
                    }
                    catch { }
                }
            }

            return result;
        }
        #endregion

        #region Hardware Inventory
        /// <summary>
        /// Executes the task Hardware Inventory
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteHardwareInventory(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "1e370878-64c1-4249-84dc-c4c682580b32";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        /// <summary>
        /// Gets the output of the Hardware Inventory task for the given instance and machine..
        /// </summary>
        /// <param name="instanceGuid">The instance to return info on.</param>
        /// <param name="resourceGuid">The resource to return info on.</param>
        /// <returns>The output of the script, if the script has completed yet, otherwise null.</returns>
        [System.Web.Services.WebMethod]
        public HardwareInventoryOutput GetHardwareInventoryResults(Guid instanceGuid, Guid resourceGuid, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            // Same lookup and mapping as GetEndaProcessResults, filling a HardwareInventoryOutput.
            Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails taskResource = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (taskResource == null || taskResource.OutputProperties == null || taskResource.OutputProperties.Length == 0) return null;

            HardwareInventoryOutput result = new HardwareInventoryOutput();
            foreach (Alvovio.Workflow.Core.TaskMgmtWS.TaskPropertyDetails prop in taskResource.OutputProperties)
            {
                String name = ConvertToVar(prop.InternalName);
                System.Reflection.PropertyInfo pi = result.GetType().GetProperty(name);
                if (pi != null)
                {
                    try
                    {
                        pi.SetValue(result, GetValue(prop.Type, prop.Value), null);
                    }
                    catch { }
                }
            }

            return result;
        }
        #endregion

        #region Restart
        /// <summary>
        /// Executes the task Restart
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteRestart(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "7624082d-f112-4743-a8de-4107912907ba";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region AllRestart
        /// <summary>
        /// Executes the task Restart Brareza Agent
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteRestartBrarezaAgent(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "430a3972-472e-487d-a7d4-f4cb0b414320";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        /// <summary>
        /// Gets the output of the Restart Brareza Agent Command task for the given instance and machine..
        /// </summary>
        /// <param name="instanceGuid">The instance to return info on.</param>
        /// <param name="resourceGuid">The resource to return info on.</param>
        /// <returns>The output of the task.</returns>
        [System.Web.Services.WebMethod]
        public int GetRestartBrarezaAgentResults(Guid instanceGuid, Guid resourceGuid, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            // Expects the resource to exist and to report at least one output property. A null
            // answer or an empty array throws here rather than returning a default.
            Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails taskResource = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // Only the first output property is read. The cast is an unboxing, so the deserialised
            // value must be exactly an int, or InvalidCastException is thrown.
            return (int)GetValue(taskResource.OutputProperties[0].Type, taskResource.OutputProperties[0].Value);
        }
        #endregion

        #region Send Basic Inventory
        /// <summary>
        /// Executes the task Send Basic Inventory
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteSendBasicInventory(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "38024ae2-b865-41c5-a08e-256d498b3230";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Update Agent Config
        /// <summary>
        /// Executes the task Update Agent Config
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteUpdateAgentConfig(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "df0e7481-f297-411c-a77f-6438eed25a7c";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region client VBScript
        /// <summary>
        /// Executes the task client VBScript
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteClientVBScriptTask(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "8f34441e-7859-4925-97de-99a3f2ec3f95";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        /// <summary>
        /// Gets the output of the client VBScript task for the given instance and machine..
        /// </summary>
        /// <param name="instanceGuid">The instance to return info on.</param>
        /// <param name="resourceGuid">The resource to return info on.</param>
        /// <returns>The output of the script, if the script has completed yet, otherwise null.</returns>
        [System.Web.Services.WebMethod]
        public ClientVBScriptTaskOutput GetClientVBScriptTaskResults(Guid instanceGuid, Guid resourceGuid, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            // Same lookup and mapping as GetEndaProcessResults, filling a
            // ClientVBScriptTaskOutput.
            Alvovio.Workflow.Core.TaskMgmtWS.TaskResourceStatusDetails taskResource = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (taskResource == null || taskResource.OutputProperties == null || taskResource.OutputProperties.Length == 0) return null;

            ClientVBScriptTaskOutput result = new ClientVBScriptTaskOutput();
            foreach (Alvovio.Workflow.Core.TaskMgmtWS.TaskPropertyDetails prop in taskResource.OutputProperties)
            {
                String name = ConvertToVar(prop.InternalName);
                System.Reflection.PropertyInfo pi = result.GetType().GetProperty(name);
                if (pi != null)
                {
                    try
                    {
                        pi.SetValue(result, GetValue(prop.Type, prop.Value), null);
                    }
                    catch { }
                }
            }

            return result;
        }
        #endregion

        #region End User Message
        /// <summary>
        /// Executes the task End User Message
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteEchousermessage(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "2aa80a7f-ed2a-4f4a-9d7d-d314d4b21a7d";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region No
        /// <summary>
        /// Executes the task No
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteNo(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "fd70abd6-3a6b-476b-b464-d074642435be";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Yes
        /// <summary>
        /// Executes the task Yes
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteYes(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "7bd1214e-e1b0-4b10-a5c4-cfc1c8d85baa";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Sample Client Job with Condition
        /// <summary>
        /// Executes the task Sample Client Job with Condition
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteSampleClientJobwithCondition(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "10f25e87-2a9f-4f8e-984e-eff13e7aea65";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Microsoft Patch
        /// <summary>
        /// Executes the task Microsoft Patch
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteMicrosoftPatch(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "57d0eee0-361f-4472-907c-1a3a098d255f";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Microsoft Patch1
        /// <summary>
        /// Executes the task Microsoft Patch1
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteMicrosoftPatch1(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "9de3e55e-7d75-4a2a-9404-32387310395d";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Microsoft Patch2
        /// <summary>
        /// Executes the task Microsoft Patch2
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteMicrosoftPatch2(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "72b1ead1-18f8-4f5e-b34a-70c44c5004b2";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Microsoft Patch3
        /// <summary>
        /// Executes the task Microsoft Patch3
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteMicrosoftPatch3(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "bbfcd590-9792-4b8c-a502-82a450b7b3ce";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Microsoft Patch4
        /// <summary>
        /// Executes the task Microsoft Patch4
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteMicrosoftPatch4(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "7931b864-12e7-4497-b71d-a45acc9c18b3";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Microsoft Patch5
        /// <summary>
        /// Executes the task Microsoft Patch5
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteMicrosoftPatch5(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "adb8bada-8fbb-4b9d-993c-a7d4953db5c8";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Microsoft Patch6
        /// <summary>
        /// Executes the task Microsoft Patch6
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteMicrosoftPatch6(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "2b1eb360-4dfe-45a7-bf8b-d4d3a4ca7929";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Microsoft Patch7
        /// <summary>
        /// Executes the task Microsoft Patch7
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteMicrosoftPatch7(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "9e0c5273-e4a0-454f-ad04-e74a2fc2c24f";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion

        #region Microsoft Patch8
        /// <summary>
        /// Executes the task Microsoft Patch8
        /// </summary>
        /// <param name="instanceName">Instance Name.  A unique name for this instance. May be null.</param>
        /// <param name="AssignedResources">List of computers to deploy to (ResourceTargets)</param>
        [System.Web.Services.WebMethod]
        public Guid ExecuteMicrosoftPatch8(String instanceName
            , Guid[] AssignedResources
, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, Boolean useHttps)
        {
            String taskGuid = "35cb2a54-a79a-4539-a7a3-07a18ab1373e";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", this.BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        #endregion
    }

    
    #region Output Classes

    /// <summary>
    /// Output of one computer's run of the task. The members are public properties named ScriptOutput
    /// and ScriptErrorOutput.
    /// </summary>
    [Serializable]
    public class EndaProcessOutput
    {
        /// <summary>
        /// Standard Output. The text written out to standard output by the script.
        /// </summary>
        public string ScriptOutput { get; set; }
        /// <summary>
        /// Standard Error Output. The text written out to the error stream by the script.
        /// </summary>
        public string ScriptErrorOutput { get; set; }
    }
    [Serializable]
    public class FindFileOutput
    {
        /// <summary>
        /// Standard Output. The text written out to standard output by the script.
        /// </summary>
        public string ScriptOutput { get; set; }
        /// <summary>
        /// Standard Error Output. The text written out to the error stream by the script.
        /// </summary>
        public string ScriptErrorOutput { get; set; }
    }
    [Serializable]
    public class HardwareInventoryOutput
    {
        /// <summary>
        /// Standard Output. The text written out to standard output by the script.
        /// </summary>
        public string ScriptOutput { get; set; }
        /// <summary>
        /// Standard Error Output. The text written out to the error stream by the script.
        /// </summary>
        public string ScriptErrorOutput { get; set; }
    }
    [Serializable]
    public class ClientVBScriptTaskOutput
    {
        /// <summary>
        /// Standard Output. The text written out to standard output by the script.
        /// </summary>
        public string ScriptOutput { get; set; }
        /// <summary>
        /// Standard Error Output. The text written out to the error stream by the script.
        /// </summary>
        public string ScriptErrorOutput { get; set; }
    }

    #endregion

    /// <summary>
    /// Member names are matched, ignoring case, against the status text from the service. Renaming
    /// a member changes which server strings parse.
    /// </summary>
    public enum TaskStatus
    {
        /// <summary>
        /// The members have implicit values 0 to 4 in this order. A numeric status string parses by
        /// position, so reordering changes what it maps to.
        /// </summary>
        Completed, Pending, ReadyToWake, Running, Sleeping
    };
}
