/*
 * Exposes remote task operations as SOAP web methods, each talking to a task-management service
 * obtained from GetService with the same namespace name, proxy token and HTTPS flag. Each Execute
 * method puts its inputs as named parameters under a single "parameters" XML root, then starts a
 * task identified by a fixed GUID string and returns the Guid that ExecuteTask gives back. Each
 * Get...Results method asks the service for one resource's status within a task instance and
 * copies every output property whose converted name matches a public property of a task-specific
 * output class. The output classes and the helpers are defined elsewhere in the partial class.
 */
using System;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Alvovio.Workflow.Core.TaskMgmtWS7;
using System.Web.Services;
using System.Reflection;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
    #region TaskOutputs

    public partial class TasksService
    {
        #region Task: Get Detailed File Inventory Task Results

        /// <summary>
        /// Reads the outputs of one task instance on one resource. The resource status is fetched,
        /// each output property's internal name is turned into a member name by ConvertToVar, that
        /// name is looked up on DetailedFileInventoryTaskOutput by reflection, and the converted
        /// value from GetValue is stored. Names with no matching property are dropped, so the
        /// result holds only the subset of outputs that the class declares.
        /// </summary>
        [WebMethod]
        public DetailedFileInventoryTaskOutput GetDetailedFileInventoryTaskResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                // A service client is obtained per call from the three connection arguments; no
                // client or status is cached between calls.
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                // Null is returned, rather than an empty object, when there is no status, no
                // output array, or an empty one, so callers must check for null before reading
                // fields.
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // A fresh instance per call, so results from different calls never share state.
                DetailedFileInventoryTaskOutput taskOutput = new DetailedFileInventoryTaskOutput();

                // Properties are handled in array order; if two internal names convert to the same
                // member name, the later one's value overwrites the earlier one.
                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    // The converted name must exactly match a property name, because
                    // Type.GetProperty(string) compares case-sensitively.
                    string ppVarName = ConvertToVar(pp.InternalName);
                    // GetProperty with only a name looks at public instance and static properties
                    // and returns null when none matches. It sits outside the try, so an
                    // AmbiguousMatchException from it would still propagate.
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    // An output with no matching property is skipped silently, which lets the
                    // service add outputs without breaking this class.
                    if (tpProperty != null) {
                        // Both the GetValue conversion and the assignment are inside the try, so
                        // any failure leaves that property at its default and the loop goes on.
                        // For example, if GetValue returns an int for a string property, SetValue
                        // throws ArgumentException, which is caught, and the string stays null.
                        try {
							// The third argument is null because these are non-indexed properties.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                // The object can come back with every property at its default if no name matched
                // or every assignment failed; only the checks above produce null.
                return taskOutput;
        }
#endregion

        #region Task: BCDEdit

        /// <summary>
        /// Starts the BCDEdit task against the given resources. Its only input is the resource
        /// list, built through the same XML path as the other Execute methods.
        /// </summary>
        [WebMethod]
        public Guid ExecuteBCDEdit(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The task is chosen by this GUID string, which is passed unchanged as ExecuteTask's
            // first argument; a different string starts a different task.
            string taskGuid = "f12431d5-ca06-4b5c-923d-ea6f1f335f69";
            // A new document per call, so parameters from separate requests never mix.
            XmlDocument document = new XmlDocument();
            // The "parameters" element becomes the document root, and it has to exist before any
            // input is added, since addInputParamToXml receives this document.
            document.AppendChild(document.CreateElement("parameters"));

            // The name, including its leading "@", is passed to addInputParamToXml exactly as
            // written, and the array is first turned into a value by BuildValue.
            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);

            // InnerXml sends the whole document, root included, as a string; the returned Guid
            // comes straight from ExecuteTask.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Collects BCDEdit outputs with the same reflection mapping as the file inventory results
        /// method, differing only in the output class it fills.
        /// </summary>
        [WebMethod]
        public BCDEditOutput GetBCDEditResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                // The instance and resource Guids are forwarded unchanged to
                // GetTaskResourceStatus.
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // Only public properties of BCDEditOutput can receive values; the status array
                // decides which of them are set.
                BCDEditOutput taskOutput = new BCDEditOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// Conversion and assignment failures are swallowed here too, leaving
							// that property at its default.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Update Intel AMT Credentials

        /// <summary>
        /// Starts the Intel AMT credential update for the given resources, passing the chosen
        /// profile Guids as a second input.
        /// </summary>
        [WebMethod]
        public Guid ExecuteUpdateIntelAMTCredentials(string instanceName, Guid[] AssignedResources, Guid[] selectedProfiles, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The GUID string selects the task on the service side and is not otherwise parsed
            // here.
            string taskGuid = "26407670-f8fd-4cbc-ad01-29d787ffaed4";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            // The resource list is added first and the profile list second.
            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);
            // Unlike "@AssignedResources", this name has no "@" prefix; each name is passed
            // exactly as written, so the spelling must match what the task expects.
            addInputParamToXml(document, "selectedProfiles", BuildValue(selectedProfiles), false);

            // Nothing here waits for the task; results are read later through the matching results
            // method.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Fills UpdateIntelAMTCredentialsOutput from the resource's output properties using the
        /// shared name-matching loop.
        /// </summary>
        [WebMethod]
        public UpdateIntelAMTCredentialsOutput GetUpdateIntelAMTCredentialsResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                // A null status here yields a null result from the guard that follows, not an
                // exception.
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // Any property of this class with no matching output keeps its default value.
                UpdateIntelAMTCredentialsOutput taskOutput = new UpdateIntelAMTCredentialsOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// A read-only property on the output class makes SetValue throw, which
							// the empty catch absorbs.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Get Out-of-Band Inventory1

        /// <summary>
        /// Starts the out-of-band inventory task with a resource list and a profile list, built the
        /// same way as the other two-array Execute methods.
        /// </summary>
        [WebMethod]
        public Guid ExecuteGetOutofBandInventory1(string instanceName, Guid[] AssignedResources, Guid[] selectedProfiles, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This literal is the only thing that separates this method's request from the other
            // methods with the same parameters.
            string taskGuid = "aa17cef9-d04f-49d4-8652-338bb73bea39";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);
            // BuildValue receives a Guid array, so the same overload used for "@AssignedResources"
            // applies.
            addInputParamToXml(document, "selectedProfiles", BuildValue(selectedProfiles), false);

            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Reads out-of-band inventory outputs into GetOutofBandInventory1Output through the
        /// reflection loop.
        /// </summary>
        [WebMethod]
        public GetOutofBandInventory1Output GetGetOutofBandInventory1Results(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // The output type is fixed at compile time, while the properties to set are found
                // by name at run time.
                GetOutofBandInventory1Output taskOutput = new GetOutofBandInventory1Output();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// Each output is converted by GetValue from its declared Type and raw
							// Value before assignment.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Update Intel AMT settings

        /// <summary>
        /// Starts the Intel AMT settings update for the given resources with the selected profile
        /// Guids.
        /// </summary>
        [WebMethod]
        public Guid ExecuteUpdateIntelAMTsettings(string instanceName, Guid[] AssignedResources, Guid[] selectedProfiles, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The GUID string is sent as text; ExecuteTask receives it as a string, not a Guid.
            string taskGuid = "046d3e77-d8e3-44e3-9987-5d137222fd3d";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);
            addInputParamToXml(document, "selectedProfiles", BuildValue(selectedProfiles), false);

            // The parameters XML is built in memory and sent as a single string argument.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Copies matching outputs into UpdateIntelAMTsettingsOutput; unmatched outputs are
        /// ignored.
        /// </summary>
        [WebMethod]
        public UpdateIntelAMTsettingsOutput GetUpdateIntelAMTsettingsResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                // Status is requested for one resource only; several resources need one call each.
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                UpdateIntelAMTsettingsOutput taskOutput = new UpdateIntelAMTsettingsOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// A failed conversion for one output does not stop the remaining
							// outputs from being copied.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Update Out-of-Band alert settings

        /// <summary>
        /// Starts the out-of-band alert settings update with the resource and profile lists.
        /// </summary>
        [WebMethod]
        public Guid ExecuteUpdateOutofBandalertsettings(string instanceName, Guid[] AssignedResources, Guid[] selectedProfiles, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Changing this string points the method at another task while the input names stay
            // the same.
            string taskGuid = "5d0e9d13-33cb-4d10-b0ce-7ca9e238fca2";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);
            addInputParamToXml(document, "selectedProfiles", BuildValue(selectedProfiles), false);

            // The instance name is passed through unchanged to ExecuteTask.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Fills UpdateOutofBandalertsettingsOutput from the status outputs by converted name.
        /// </summary>
        [WebMethod]
        public UpdateOutofBandalertsettingsOutput GetUpdateOutofBandalertsettingsResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // The object is created only after the guard, so a null status never produces an
                // empty instance.
                UpdateOutofBandalertsettingsOutput taskOutput = new UpdateOutofBandalertsettingsOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// If GetValue returns null for a value-type property, reflection
							// substitutes the type's default, so no exception is raised for that
							// case.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Update BIOS Settings

        /// <summary>
        /// Starts the BIOS settings update for the given resources with the selected profile Guids.
        /// </summary>
        [WebMethod]
        public Guid ExecuteUpdateBIOSSettings(string instanceName, Guid[] AssignedResources, Guid[] selectedProfiles, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The task is selected by this GUID string alone.
            string taskGuid = "f43caebc-b278-4aa4-9293-d1ba06fd57ac";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);
            addInputParamToXml(document, "selectedProfiles", BuildValue(selectedProfiles), false);

            // The returned Guid is whatever ExecuteTask yields; this method does not check it.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Copies matching outputs into UpdateBIOSSettingsOutput using the shared loop.
        /// </summary>
        [WebMethod]
        public UpdateBIOSSettingsOutput GetUpdateBIOSSettingsResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // Only properties with public setters can be filled; others throw inside the try
                // and stay at their defaults.
                UpdateBIOSSettingsOutput taskOutput = new UpdateBIOSSettingsOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// The value's runtime type must be assignable to the property type, or
							// SetValue throws and the value is discarded.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Log Monitor Solution NT Event

        /// <summary>
        /// Starts the NT event logging task for the given resources, with a single string carrying
        /// the event parameters.
        /// </summary>
        [WebMethod]
        public Guid ExecuteLogMonitorSolutionNTEvent(string instanceName, Guid[] AssignedResources, string EventParams, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This GUID string picks the event-logging task.
            string taskGuid = "8d88a097-8ab9-48df-a33f-3e5edf7d144d";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);
            // EventParams is a string, so the compiler picks a BuildValue overload that accepts
            // it, not the Guid array one.
            addInputParamToXml(document, "@EventParams", BuildValue(EventParams), false);

            // Both inputs travel inside the same "parameters" root.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Reads the event task's outputs into LogMonitorSolutionNTEventOutput by converted name.
        /// </summary>
        [WebMethod]
        public LogMonitorSolutionNTEventOutput GetLogMonitorSolutionNTEventResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // The property set of this class decides which outputs survive the mapping.
                LogMonitorSolutionNTEventOutput taskOutput = new LogMonitorSolutionNTEventOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// Failures here are swallowed like in the other results methods.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Send Email1

        /// <summary>
        /// Starts the email task. Unlike the other Execute methods it takes no resource list; its
        /// inputs are eight strings.
        /// </summary>
        [WebMethod]
        public Guid ExecuteSendEmail1(string instanceName, string MONITOR_RULE_NAME, string MONITOR_TARGET_NAME, string MONITOR_RULE_STATE, string MONITOR_AGENT_STATE, string MONITOR_EVENT_TIME, string MONITOR_METRIC_INFO, string MONITOR_POLICY_NAME, string MONITOR_CATEGORY_NAME, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The task is selected by this GUID string.
            string taskGuid = "95e7b945-9fac-451b-8905-431f332db902";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            // Each XML name is spelled exactly like the C# parameter it carries, without an "@"
            // prefix. A null argument is still handed to BuildValue, so how it is encoded depends
            // on that helper.
            addInputParamToXml(document, "MONITOR_RULE_NAME", BuildValue(MONITOR_RULE_NAME), false);
            addInputParamToXml(document, "MONITOR_TARGET_NAME", BuildValue(MONITOR_TARGET_NAME), false);
            addInputParamToXml(document, "MONITOR_RULE_STATE", BuildValue(MONITOR_RULE_STATE), false);
            addInputParamToXml(document, "MONITOR_AGENT_STATE", BuildValue(MONITOR_AGENT_STATE), false);
            addInputParamToXml(document, "MONITOR_EVENT_TIME", BuildValue(MONITOR_EVENT_TIME), false);
            addInputParamToXml(document, "MONITOR_METRIC_INFO", BuildValue(MONITOR_METRIC_INFO), false);
            addInputParamToXml(document, "MONITOR_POLICY_NAME", BuildValue(MONITOR_POLICY_NAME), false);
            addInputParamToXml(document, "MONITOR_CATEGORY_NAME", BuildValue(MONITOR_CATEGORY_NAME), false);

            // All eight inputs are sent together in the one XML string.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Reads the email task's outputs into SendEmail1Output using the name-matching loop.
        /// </summary>
        [WebMethod]
        public SendEmail1Output GetSendEmail1Results(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // An instance is returned even when none of its properties match the outputs.
                SendEmail1Output taskOutput = new SendEmail1Output();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// A thrown exception from GetValue for one output leaves that property
							// unset and moves on to the next.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Start dns cache service

        /// <summary>
        /// Starts the DNS cache service task on the given resources; the resource list is the only
        /// input.
        /// </summary>
        [WebMethod]
        public Guid ExecuteStartdnscacheservice(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This GUID string selects the DNS cache service task.
            string taskGuid = "4fa93f90-84f7-477d-9929-6817994869f1";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);

            // The request goes through the client built from nsName, token and useHttps.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Reads the DNS cache service task's outputs into StartdnscacheserviceOutput.
        /// </summary>
        [WebMethod]
        public StartdnscacheserviceOutput GetStartdnscacheserviceResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // The public property names of this class determine which outputs are kept.
                StartdnscacheserviceOutput taskOutput = new StartdnscacheserviceOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// Assignment failures are caught per property, as in every results
							// method here.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Start DHCP service

        /// <summary>
        /// Starts the DHCP service task on the given resources.
        /// </summary>
        [WebMethod]
        public Guid ExecuteStartDhcpservice(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This literal picks the DHCP service task.
            string taskGuid = "3bd713c9-0cae-4cfd-9333-6e1ef577872a";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);

            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Reads the DHCP service task's outputs into StartDhcpserviceOutput.
        /// </summary>
        [WebMethod]
        public StartDhcpserviceOutput GetStartDhcpserviceResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // A new output object per call; fields the service does not report stay at their
                // defaults.
                StartDhcpserviceOutput taskOutput = new StartDhcpserviceOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// Each matching output is converted and assigned on its own, so one
							// bad value does not affect the others.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Start SMTP service

        /// <summary>
        /// Starts the SMTP service task on the given resources.
        /// </summary>
        [WebMethod]
        public Guid ExecuteStartSMTPservice(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This GUID string picks the SMTP service task.
            string taskGuid = "f9c53430-1ce5-4aa8-b2c4-82825af52dd4";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);

            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Reads the SMTP service task's outputs into StartSMTPserviceOutput.
        /// </summary>
        [WebMethod]
        public StartSMTPserviceOutput GetStartSMTPserviceResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // Outputs with no property here are dropped without notice.
                StartSMTPserviceOutput taskOutput = new StartSMTPserviceOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// Conversion or assignment errors are absorbed and leave defaults in
							// place.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: NET CLR Time in Garbage Collector greater than 5%

        /// <summary>
        /// Starts the task for the garbage collection time condition on the given resources, using
        /// the resource list as its only input.
        /// </summary>
        [WebMethod]
        public Guid ExecuteNETCLRTimeinGarbageCollectorgreaterthan5(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This GUID string identifies the task; the method name has no effect on the request.
            string taskGuid = "9200417f-4e54-4984-b89c-8898122bf9d5";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);

            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Reads that task's outputs into NETCLRTimeinGarbageCollectorgreaterthan5Output through
        /// the reflection loop.
        /// </summary>
        [WebMethod]
        public NETCLRTimeinGarbageCollectorgreaterthan5Output GetNETCLRTimeinGarbageCollectorgreaterthan5Results(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // Which fields get set depends entirely on the names reported in the status.
                NETCLRTimeinGarbageCollectorgreaterthan5Output taskOutput = new NETCLRTimeinGarbageCollectorgreaterthan5Output();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// Failed assignments are swallowed, as in the other results methods.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Start W3SVC service

        /// <summary>
        /// Starts the W3SVC service task on the given resources.
        /// </summary>
        [WebMethod]
        public Guid ExecuteStartW3SVCservice(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This literal selects the W3SVC service task.
            string taskGuid = "4a06ebd1-925b-413f-9429-953f50784504";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);

            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }

        /// <summary>
        /// Reads the W3SVC service task's outputs into StartW3SVCserviceOutput.
        /// </summary>
        [WebMethod]
        public StartW3SVCserviceOutput GetStartW3SVCserviceResults(Guid instanceGuid, Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            
                TaskResourceStatusDetails status = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
                if (status == null || status.OutputProperties == null 
                    || status.OutputProperties.Length == 0)
                    return null;

                // The object may come back partly filled when only some outputs match.
                StartW3SVCserviceOutput taskOutput = new StartW3SVCserviceOutput();

                foreach(TaskPropertyDetails pp in status.OutputProperties) {
                    string ppVarName = ConvertToVar(pp.InternalName);
                    PropertyInfo tpProperty = taskOutput.GetType().GetProperty(ppVarName);
                    if (tpProperty != null) {
                        try {
							// Per-property failures are caught, so the loop always reaches the end
							// of the array.
							tpProperty.SetValue(taskOutput, GetValue(pp.Type, pp.Value), null);
                        } catch {
                        }
                    }
                }

                return taskOutput;
        }
#endregion

        #region Task: Start RRAS service

        /// <summary>
        /// Starts the RRAS service task on the given resources, building the single-input request
        /// the same way as the other service-start methods.
        /// </summary>
        [WebMethod]
        public Guid ExecuteStartRRASservice(string instanceName, Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This GUID string selects the RRAS service task.
            string taskGuid = "68b44875-2347-46e2-9b15-96cbfec41f83";
            XmlDocument document = new XmlDocument();
            document.AppendChild(document.CreateElement("parameters"));

            addInputParamToXml(document, "@AssignedResources", BuildValue(AssignedResources), false);

            // The Guid from ExecuteTask is returned as is.
            return GetService(nsName, token, useHttps).ExecuteTask(taskGuid, instanceName, document.InnerXml);
        }
#endregion

    }
    #endregion
}
