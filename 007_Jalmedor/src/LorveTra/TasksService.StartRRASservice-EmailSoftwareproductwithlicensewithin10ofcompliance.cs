/*
 * Exposes web methods that start remote tasks and read back their results, usually as an Execute
 * method and a Get...Results method per task. Each Execute method builds an XmlDocument whose root
 * element is named parameters and adds each task input through BuildValue and addInputParamToXml.
 * It then passes the document's InnerXml, a fixed task string and the instance name to ExecuteTask
 * on the object returned by GetService. Each Get...Results method asks the same kind of service
 * object for the status of one instance and resource. It then copies each output whose converted
 * name matches a public property onto a new typed output object by reflection. Every method passes
 * nsName, token and useHttps unchanged to GetService, and none of them stores anything in a field
 * between calls.
 */
namespace LorveTra {
    
    
    public partial class TasksService {
        /// <summary>
        /// Reads the outcome of one task for one resource and maps it onto a new
        /// StartRRASserviceOutput. Returns null when the service returns no status, a status whose
        /// OutputProperties is null, or an empty OutputProperties array, so the caller sees the
        /// same null in all three cases. Otherwise it always returns an object, even when no output
        /// name matched; in that case every property keeps its default value.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.StartRRASserviceOutput GetStartRRASserviceResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            // The status is looked up for the exact pair instanceGuid and resourceGuid. A service
            // object is obtained from GetService on every call, not taken from a field.
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // The || operators evaluate left to right and stop at the first true test, so
            // OutputProperties is read only when results is not null, and Length only when the
            // array is not null.
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.StartRRASserviceOutput retVal = new LorveTra.StartRRASserviceOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                // The lookup name is whatever ConvertToVar returns for InternalName, not
                // InternalName itself.
                string propName = ConvertToVar(det.InternalName);
                // GetProperty with only a name matches public properties by exact, case-sensitive
                // name. It sits outside the try below, so any exception it raises reaches the
                // caller.
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                // Outputs with no matching property are skipped. For example, with three outputs
                // where one name has no counterpart on the output type, two properties are set and
                // the third output is ignored.
                if(prop == null)
                    continue;
                // GetValue converts det.Value according to det.Type. Any exception from that
                // conversion or from SetValue is caught and discarded, so that property keeps its
                // default and the loop moves on to the next output.
                try {
                    // The null third argument is the index list, which marks a non-indexed
                    // property.
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            // If two outputs convert to the same property name and both assignments succeed, the
            // later one in OutputProperties wins, because each SetValue overwrites the previous
            // value.
            return retVal;
        }
        
        /// <summary>
        /// Starts one run of a task for the given resources and returns the Guid from ExecuteTask
        /// unchanged. The only input sent is the AssignedResources array.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteStartMSFTPSVCservice(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            // Selects which remote task runs. Each Execute method carries its own fixed string,
            // and it is passed on as text, not parsed into a Guid here.
            string taskGuid = "32ad06b4-b4ea-4a63-b88e-bed59dda138d";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             // An XML document can hold only one root element, so the root is created once, before
             // any input is added. addInputParamToXml receives the whole document.
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            // The leading @ is part of the name the task receives. selectedProfiles, in the
            // methods below, is sent without one.
            addInputParamToXml(tempXml,"@AssignedResources",BuildValue(AssignedResources),false);
            // InnerXml is read only after every input has been added, so the string sent contains
            // all of them. Reading it earlier would send only part of the parameters.
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Uses the same status-to-object mapping as GetStartRRASserviceResults, but targets
        /// StartMSFTPSVCserviceOutput. Only properties declared on that type can be filled.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.StartMSFTPSVCserviceOutput GetStartMSFTPSVCserviceResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.StartMSFTPSVCserviceOutput retVal = new LorveTra.StartMSFTPSVCserviceOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                // Null or empty OutputProperties has already returned null above, so this loop
                // runs at least once whenever it is reached.
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Builds the same AssignedResources-only document as ExecuteStartMSFTPSVCservice, but with
        /// a different task string. The returned Guid comes straight from ExecuteTask.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteStartNNTPservice(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "9375d0e9-e453-4bdf-b3c6-cd97fa7d40e1";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"@AssignedResources",BuildValue(AssignedResources),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Maps the status for one instance and resource onto a StartNNTPserviceOutput, returning
        /// null when there are no outputs.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.StartNNTPserviceOutput GetStartNNTPserviceResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.StartNNTPserviceOutput retVal = new LorveTra.StartNNTPserviceOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    // A failed conversion never stops the other outputs. For example, with outputs
                    // A and B where A's value cannot be converted, B is still assigned and A's
                    // property stays at its default.
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteStartDhcpServerservice(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "3bdf9460-ac07-4767-a61e-d6afb1d2325c";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"@AssignedResources",BuildValue(AssignedResources),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Fills a StartDhcpServerserviceOutput from the resource's outputs. Outputs whose
        /// converted names match no property are dropped.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.StartDhcpServerserviceOutput GetStartDhcpServerserviceResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.StartDhcpServerserviceOutput retVal = new LorveTra.StartDhcpServerserviceOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteStartdnsservice(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "74e63870-268b-4da8-a65d-eda3acdafc0c";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"@AssignedResources",BuildValue(AssignedResources),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Returns null for a missing or empty output list; otherwise returns a
        /// StartdnsserviceOutput holding whichever values were converted and assigned.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.StartdnsserviceOutput GetStartdnsserviceResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.StartdnsserviceOutput retVal = new LorveTra.StartdnsserviceOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Sends three string inputs under the names ALERTHOSTNAME, ALERTTIMESTAMP and
        /// ALERTMESSAGE. The timestamp goes out as the string given, with no parsing or formatting
        /// in this method.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteSendCriticalAlertEmail(string instanceName, string ALERTHOSTNAME, string ALERTTIMESTAMP, string ALERTMESSAGE, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "ba78ad5f-1f38-4536-959a-02809c850169";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            // Here the remote names match the C# parameter names exactly, so each string is added
            // under its own parameter's name.
            addInputParamToXml(tempXml,"ALERTHOSTNAME",BuildValue(ALERTHOSTNAME),false);
            addInputParamToXml(tempXml,"ALERTTIMESTAMP",BuildValue(ALERTTIMESTAMP),false);
            addInputParamToXml(tempXml,"ALERTMESSAGE",BuildValue(ALERTMESSAGE),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Maps the status onto a SendCriticalAlertEmailOutput by matching converted output names
        /// against its public properties.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.SendCriticalAlertEmailOutput GetSendCriticalAlertEmailResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.SendCriticalAlertEmailOutput retVal = new LorveTra.SendCriticalAlertEmailOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Takes no task inputs, so the document holds only the empty parameters root, and that
        /// empty element is all InnerXml contains when sent.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteCreateResourceTask(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "33db7d3a-89c3-4a79-9794-2256c1cad04e";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Fills a CreateResourceTaskOutput from the outputs of one instance and resource, or
        /// returns null when there are none.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.CreateResourceTaskOutput GetCreateResourceTaskResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.CreateResourceTaskOutput retVal = new LorveTra.CreateResourceTaskOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Like ExecuteCreateResourceTask, this sends only the empty parameters element, with its
        /// own task string.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteEventConsolePurgePolicy(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "3e6daa0f-96df-4667-9e15-c20165b601c7";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Maps the outputs onto an EventConsolePurgePolicyOutput; an output that fails conversion
        /// leaves its property at the default.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.EventConsolePurgePolicyOutput GetEventConsolePurgePolicyResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.EventConsolePurgePolicyOutput retVal = new LorveTra.EventConsolePurgePolicyOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteProcessManagement(string instanceName, System.Guid[] AssignedResources, System.Guid[] selectedProfiles, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "18c07852-c4e9-4d2a-9c97-80c26f328e85";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"@AssignedResources",BuildValue(AssignedResources),false);
            // The remote name selectedProfiles carries no @ prefix, unlike @AssignedResources
            // above.
            addInputParamToXml(tempXml,"selectedProfiles",BuildValue(selectedProfiles),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Fills a ProcessManagementOutput from the outputs of one instance and resource.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.ProcessManagementOutput GetProcessManagementResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.ProcessManagementOutput retVal = new LorveTra.ProcessManagementOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteBootRedirection(string instanceName, System.Guid[] AssignedResources, System.Guid[] selectedProfiles, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "f73cb878-6245-47b5-b647-b89b70de9f9a";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"@AssignedResources",BuildValue(AssignedResources),false);
            addInputParamToXml(tempXml,"selectedProfiles",BuildValue(selectedProfiles),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Maps the outputs onto a BootRedirectionOutput, or returns null when the status has no
        /// outputs.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.BootRedirectionOutput GetBootRedirectionResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.BootRedirectionOutput retVal = new LorveTra.BootRedirectionOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Same two Guid-array inputs as ExecuteBootRedirection, under its own task string.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteServiceManagement(string instanceName, System.Guid[] AssignedResources, System.Guid[] selectedProfiles, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "c54ca7a5-4cf5-41a5-bbfb-e88d3b635abd";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"@AssignedResources",BuildValue(AssignedResources),false);
            addInputParamToXml(tempXml,"selectedProfiles",BuildValue(selectedProfiles),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Fills a ServiceManagementOutput; output names that ConvertToVar does not turn into one
        /// of its property names are ignored.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.ServiceManagementOutput GetServiceManagementResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.ServiceManagementOutput retVal = new LorveTra.ServiceManagementOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecutePasswordManagement(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "ca3c2385-2f8c-4c49-af1c-fa9d075369f9";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"@AssignedResources",BuildValue(AssignedResources),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Maps the outputs onto a PasswordManagementOutput, leaving unmatched or unconvertible
        /// values at their defaults.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.PasswordManagementOutput GetPasswordManagementResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.PasswordManagementOutput retVal = new LorveTra.PasswordManagementOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteNetworkFiltering(string instanceName, System.Guid[] AssignedResources, System.Guid[] selectedProfiles, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "332a5b4e-9722-4a7d-a0f8-fc443c445d53";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"@AssignedResources",BuildValue(AssignedResources),false);
            addInputParamToXml(tempXml,"selectedProfiles",BuildValue(selectedProfiles),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Fills a NetworkFilteringOutput from one resource's outputs, or returns null when there
        /// are none.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.NetworkFilteringOutput GetNetworkFilteringResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.NetworkFilteringOutput retVal = new LorveTra.NetworkFilteringOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Sends six string inputs. Three are sent under names containing a space: CONTRACTNAME
        /// goes out as CONTRACT NAME, and likewise CONTRACTTYPE and ENDDATE. DAYS and ENDDATE pass
        /// through as plain strings, with no check here that they hold a number or a date.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteEmailContractsexpiringinthenextNdays(string instanceName, string TO_EMAIL, string CC_EMAIL, string DAYS, string CONTRACTNAME, string CONTRACTTYPE, string ENDDATE, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "17904128-8128-49b8-b169-7f1d2e07350d";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"TO_EMAIL",BuildValue(TO_EMAIL),false);
            addInputParamToXml(tempXml,"CC_EMAIL",BuildValue(CC_EMAIL),false);
            addInputParamToXml(tempXml,"DAYS",BuildValue(DAYS),false);
            // The quoted name, not the C# parameter name, is what the task receives. Renaming the
            // parameter changes nothing remotely, but editing this string does.
            addInputParamToXml(tempXml,"CONTRACT NAME",BuildValue(CONTRACTNAME),false);
            addInputParamToXml(tempXml,"CONTRACT TYPE",BuildValue(CONTRACTTYPE),false);
            addInputParamToXml(tempXml,"END DATE",BuildValue(ENDDATE),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Maps the outputs onto an EmailContractsexpiringinthenextNdaysOutput by converted output
        /// name.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.EmailContractsexpiringinthenextNdaysOutput GetEmailContractsexpiringinthenextNdaysResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.EmailContractsexpiringinthenextNdaysOutput retVal = new LorveTra.EmailContractsexpiringinthenextNdaysOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Sends TO_EMAIL, CC_EMAIL and HTML under names identical to the parameters. The HTML
        /// string is handed to BuildValue as received, with no encoding in this method.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public System.Guid ExecuteEmailSoftwareproductwithlicensewithin10ofcompliance(string instanceName, string TO_EMAIL, string CC_EMAIL, string HTML, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            string taskGuid = "061416cd-7f49-4379-986d-afb402e37baf";
            System.Xml.XmlDocument tempXml = new System.Xml.XmlDocument();
             tempXml.AppendChild(tempXml.CreateElement("parameters"));
            addInputParamToXml(tempXml,"TO_EMAIL",BuildValue(TO_EMAIL),false);
            addInputParamToXml(tempXml,"CC_EMAIL",BuildValue(CC_EMAIL),false);
            addInputParamToXml(tempXml,"HTML",BuildValue(HTML),false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid,instanceName,tempXml.InnerXml);
        }
        
        /// <summary>
        /// Maps the outputs onto an EmailSoftwareproductwithlicensewithin10ofcomplianceOutput. As
        /// in every Get...Results method here, only exceptions from GetValue and SetValue are
        /// swallowed, not those from fetching the status.
        /// </summary>
        [global::System.Web.Services.WebMethodAttribute()]
        public LorveTra.EmailSoftwareproductwithlicensewithin10ofcomplianceOutput GetEmailSoftwareproductwithlicensewithin10ofcomplianceResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps){
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails results = GetService(nsName,token,useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if(results == null || results.OutputProperties == null || results.OutputProperties.Length == 0)
                return null;
            LorveTra.EmailSoftwareproductwithlicensewithin10ofcomplianceOutput retVal = new LorveTra.EmailSoftwareproductwithlicensewithin10ofcomplianceOutput();
            foreach(Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails det in results.OutputProperties){
                string propName = ConvertToVar(det.InternalName);
                System.Reflection.PropertyInfo prop = retVal.GetType().GetProperty(propName);
                if(prop == null)
                    continue;
                try {
                    // The property type must accept what GetValue returns. Otherwise SetValue
                    // throws, the exception is swallowed, and the property keeps its default.
                    prop.SetValue(retVal,GetValue(det.Type,det.Value),null);
                } catch {
                }
            }
            return retVal;
        }
    }
}
