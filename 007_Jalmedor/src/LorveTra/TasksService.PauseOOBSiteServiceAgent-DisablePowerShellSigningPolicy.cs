/*
 * Starts fixed server-side tasks through web methods and reads back each task's per-resource
 * output as a typed object. Each Execute method builds a small XML document with a "parameters"
 * root. It adds the assigned resource list when the task takes one, and passes the document, a
 * hard-coded task Guid and the caller's instance name to ExecuteTask on the object that GetService
 * returns. Each Get...Results method asks that object for the status of one instance and resource,
 * then copies the returned output properties onto a new output object by reflection. GetService is
 * called on every request with nsName, token and useHttps, and no field of the class is read or
 * written here.
 */
namespace LorveTra
{
    using System;
    using System.Web;
    using System.Web.Services;
    using System.Xml;
    using Alvovio.Workflow.Core.TaskMgmtWS7;
    using Alvovio.Workflow.Core;
    using JalteZa.Framework;


    public partial class TasksService
    {
        /// <summary>
        /// Returns null when the service gives no details or an empty output list. Otherwise it
        /// returns a new PauseOOBSiteServiceAgentOutput whose properties are set only where an
        /// output name, after ConvertToVar, matches one of its public properties and the value
        /// converts and assigns without an exception.
        /// </summary>
        [WebMethod]
        public PauseOOBSiteServiceAgentOutput GetPauseOOBSiteServiceAgentResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The lookup is keyed by both Guids, so results are per resource within one task
            // instance. Exceptions from GetService or from the lookup are not caught in this
            // method and reach the web caller.
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            // Three cases lead to the same null return: a null details object, a null array or a
            // zero-length array. Callers therefore see null, not an object full of defaults, when
            // there is nothing to copy.
            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                // Past the guard a non-null object is always returned, even when no output name
                // matches a property; in that case every property keeps its default value.
                PauseOOBSiteServiceAgentOutput result = new PauseOOBSiteServiceAgentOutput();
                // Entries are applied in array order, so if two internal names convert to the same
                // property name the later entry's value overwrites the earlier one.
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    // ConvertToVar produces the name used for the reflection lookup below; it is
                    // the only link between the server's property names and this output type's
                    // property names.
                    string varName = ConvertToVar(property.InternalName);
                    // GetProperty with a single string argument matches case-sensitively and sees
                    // only public properties, so renaming or hiding a property on the output type
                    // stops it being filled without any error.
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    // A null here means the task reported a value this output type has no property
                    // for, and that value is dropped.
                    if (p != null)
                    {
                        // The try covers both GetValue and SetValue. A value that cannot be
                        // converted, or whose converted type does not fit the property, leaves
                        // just that property at its default while the remaining entries are still
                        // processed.
                        try
                        {
                            // GetValue receives the reported Type and the raw Value; the null
                            // third argument is the index list for SetValue, which is null because
                            // these are not indexed properties.
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                // The object may be partly filled: any mix of set and default properties is
                // possible, depending on which entries matched and converted.
                return result;
            }
            // Reached for all three cases rejected by the guard above.
            return null;
        }
        /// <summary>
        /// Starts its task for the given resources and returns the Guid that ExecuteTask yields,
        /// unchanged.
        /// </summary>
        [WebMethod]
        public System.Guid ExecuteStartIntelSetupandConfigurationServerservice(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The task Guid is a string literal passed to ExecuteTask as text. Each Execute method
            // in this file has a different literal, so a copied method that keeps the old literal
            // starts the old task.
            string taskGuid = "142aa224-85b5-4037-96eb-f6fe85b8eedb";
            // A new document per call keeps requests independent of each other.
            XmlDocument doc = new XmlDocument();
            // The root is appended before any parameter is added, so every parameter ends up
            // inside this one "parameters" element.
            doc.AppendChild(doc.CreateElement("parameters"));
            // The name is passed with its leading '@' as written. BuildValue turns the Guid array
            // into the value stored under it, and the false flag is passed through unchanged.
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            // InnerXml serializes the whole document. No XML declaration was added, so the text
            // starts directly at the root element, and that string is the third argument of
            // ExecuteTask.
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public StartIntelSetupandConfigurationServerserviceOutput GetStartIntelSetupandConfigurationServerserviceResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Same lookup as in the other results methods, but the names must now convert to
            // properties of StartIntelSetupandConfigurationServerserviceOutput for any value to be
            // kept.
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                // Created only after the guard, so a null or empty output list never allocates an
                // output object.
                StartIntelSetupandConfigurationServerserviceOutput result = new StartIntelSetupandConfigurationServerserviceOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    // The property is looked up by reflection for every entry rather than once per
                    // call, so the work grows with the length of OutputProperties.
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            // For example, with two entries where only the first converts to a
                            // known property name and its value converts, the returned object has
                            // that one property set and all others at their defaults.
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecutepcAnywherePluginInstallTaskforWindows(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null or empty AssignedResources array is still handed to BuildValue and the
            // parameter is still added; BuildValue alone decides how such an array is encoded.
            string taskGuid = "d03b8030-387a-4a05-9287-a0f5d5111f13";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public pcAnywherePluginInstallTaskforWindowsOutput GetpcAnywherePluginInstallTaskforWindowsResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // token and useHttps go straight to GetService with nsName and are not otherwise used,
            // so the same three values select the service for both starting a task and reading its
            // results.
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                // Only the output type differs from the other results methods. The copy rules are
                // duplicated in each, so a change to them has to be repeated in every method.
                pcAnywherePluginInstallTaskforWindowsOutput result = new pcAnywherePluginInstallTaskforWindowsOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                // Returned whatever the number of successful assignments, from zero up to the
                // length of OutputProperties.
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecutepcAnywherePlugininstalltaskforMac(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The instanceName given by the caller is forwarded untouched as the second argument
            // of ExecuteTask, next to this method's own literal.
            string taskGuid = "84b48cbc-c522-4075-971b-cb502f52890f";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public pcAnywherePlugininstalltaskforMacOutput GetpcAnywherePlugininstalltaskforMacResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both Guids come from the caller, and this method does not check that they belong to
            // an instance started through this class.
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                pcAnywherePlugininstalltaskforMacOutput result = new pcAnywherePlugininstalltaskforMacOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            // A matching property without a setter makes SetValue throw; the catch
                            // treats that like a failed conversion and moves on to the next entry.
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecuteUpdateDASHConfigurationSettings(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Built the same way as the other Execute methods; only this literal and the method
            // name set it apart.
            string taskGuid = "d8cff464-6085-4ede-9b44-9a5d7aed0b8e";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public UpdateDASHConfigurationSettingsOutput GetUpdateDASHConfigurationSettingsResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null return from GetTaskResourceStatus is handled by the guard below, not by an
            // exception.
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                UpdateDASHConfigurationSettingsOutput result = new UpdateDASHConfigurationSettingsOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            // For example, if an internal name converts to "X" and the output type
                            // has a public X, the result of GetValue is written to X. If GetValue
                            // throws for that entry, X keeps its default and the loop goes on.
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecuteUpdateASFConfigurationSettings(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            string taskGuid = "a0e1bb06-8575-436b-9015-b210fb84dde2";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            // The document holds the root and this one parameter before it is serialized on the
            // next line; anything added after that call would not reach the request.
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public UpdateASFConfigurationSettingsOutput GetUpdateASFConfigurationSettingsResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                UpdateASFConfigurationSettingsOutput result = new UpdateASFConfigurationSettingsOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecuteGetASFDASHConfigurationInventory(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Changing this literal changes which server-side task runs, while the method name and
            // output type stay the same.
            string taskGuid = "de7918c1-7642-4659-994a-b90498995089";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public GetASFDASHConfigurationInventoryOutput GetGetASFDASHConfigurationInventoryResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                // The output class is created with a parameterless constructor and only then
                // filled by reflection, so it must keep an accessible parameterless constructor.
                GetASFDASHConfigurationInventoryOutput result = new GetASFDASHConfigurationInventoryOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecutepcAnywherePlugininstalltaskforLinux(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            string taskGuid = "e646c9aa-e89f-48c1-ac4e-f12f28246d47";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public pcAnywherePlugininstalltaskforLinuxOutput GetpcAnywherePlugininstalltaskforLinuxResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                pcAnywherePlugininstalltaskforLinuxOutput result = new pcAnywherePlugininstalltaskforLinuxOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            // property.Type is passed as given; GetValue alone decides how the raw
                            // value is turned into an object of that type.
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecutePerlScriptSample(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            string taskGuid = "5e4d7363-a9fa-486f-a9ac-06a0b96c5a4a";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            // The returned Guid is not stored anywhere in this class, so the caller has to keep it
            // if it needs it again.
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public PerlScriptSampleOutput GetPerlScriptSampleResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                PerlScriptSampleOutput result = new PerlScriptSampleOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecuteDIRPause(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            string taskGuid = "ba07f8ce-aac6-4f80-94c1-218646985c8c";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public DIRPauseOutput GetDIRPauseResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                DIRPauseOutput result = new DIRPauseOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        /// <summary>
        /// Unlike the others, this task takes no resource list, so there is no AssignedResources
        /// parameter and nothing is added under the root.
        /// </summary>
        [WebMethod]
        public System.Guid ExecutePurgetheComputersReport(string instanceName, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            string taskGuid = "b4ec8c08-9190-4237-889e-239abcc451f3";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            // The empty root is still sent, serialized by InnerXml as <parameters />, so
            // ExecuteTask receives a document rather than an empty string.
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public PurgetheComputersReportOutput GetPurgetheComputersReportResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A resourceGuid is still required here even though the matching Execute method takes
            // no resources.
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                PurgetheComputersReportOutput result = new PurgetheComputersReportOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecuteEnablePowerShellSigningPolicy(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            string taskGuid = "83912e07-a31f-472d-8616-3e71e254c821";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public EnablePowerShellSigningPolicyOutput GetEnablePowerShellSigningPolicyResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                EnablePowerShellSigningPolicyOutput result = new EnablePowerShellSigningPolicyOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecuteRestartComputer(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Takes the same resource-list input as the other resource-based tasks; what happens
            // to those resources is up to the server-side task alone.
            string taskGuid = "7624082d-f112-4743-a8de-4107912907ba";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public RestartComputerOutput GetRestartComputerResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                RestartComputerOutput result = new RestartComputerOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecuteGetIPConfiguration(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            string taskGuid = "59326bd8-345e-4855-acc2-43cea8522d75";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public GetIPConfigurationOutput GetGetIPConfigurationResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                GetIPConfigurationOutput result = new GetIPConfigurationOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecutePythonScriptSample(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            string taskGuid = "c550faa9-abb4-418a-b4dd-57ba470861bc";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
        [WebMethod]
        public PythonScriptSampleOutput GetPythonScriptSampleResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName,JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            TaskResourceStatusDetails details = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);

            if (details != null && details.OutputProperties != null && details.OutputProperties.Length > 0)
            {
                PythonScriptSampleOutput result = new PythonScriptSampleOutput();
                foreach (TaskPropertyDetails property in details.OutputProperties)
                {
                    string varName = ConvertToVar(property.InternalName);
                    System.Reflection.PropertyInfo p = result.GetType().GetProperty(varName);
                    if (p != null)
                    {
                        try
                        {
                            p.SetValue(result, GetValue(property.Type, property.Value), null);
                        }
                        catch { }
                    }
                }
                return result;
            }
            return null;
        }
        [WebMethod]
        public System.Guid ExecuteDisablePowerShellSigningPolicy(string instanceName, System.Guid[] AssignedResources, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Starts this task in the same way as the other resource-based Execute methods, with
            // its own literal Guid.
            string taskGuid = "5f2d50f9-6007-420a-bff5-5dd7a6daf45e";
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            addInputParamToXml(doc, "@AssignedResources", BuildValue(AssignedResources), false);
            // GetService is called again here rather than shared with other calls, so each request
            // can target a different nsName or protocol.
            return GetService(nsName,token,useHttps).ExecuteTask(taskGuid, instanceName, doc.InnerXml);
        }
    }
}
