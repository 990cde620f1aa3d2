/*
 * Exposes pairs of web methods that start a server-side task and then read back what it produced.
 * Each Execute method creates an XML document with one parameters root, passes each argument
 * through BuildValue and addInputParamToXml, then sends the document's InnerXml and a fixed GUID
 * string to ExecuteTask on the object GetService returns, handing back that call's Guid. Each
 * Get...Results method asks the same kind of service object for the status of one instance and
 * resource, then copies every output property onto a typed result object by reflection, matching
 * names through ConvertToVar. No state is kept between calls: every method gets its service object
 * afresh from nsName, token and useHttps.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

using JalteZa.Components.Default.Security;

namespace LorveTra
{	
	public partial class TasksService
	{
	    
        /// <summary>
        /// Returns null when the status lookup yields nothing, a null property array or an empty
        /// one. Otherwise it returns a new DisablePowerShellSigningPolicyOutput with its matching
        /// properties filled in, even if no entry matched and every property keeps its default.
        /// </summary>
        [WebMethod]
	    public DisablePowerShellSigningPolicyOutput GetDisablePowerShellSigningPolicyResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            // GetService gets the caller's nsName, token and useHttps on every request, so the
            // status comes from whatever target and credentials the caller supplies. A null result
            // is handled below, but an exception from either call is not caught and goes back to
            // the web service caller.
            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // The three checks short-circuit from left to right, so OutputProperties is read only
            // when result is not null, and Length only when the array exists. A status with zero
            // output properties is treated like no status at all and gives null.
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                // The result object is created only after the checks pass. Callers can therefore
                // tell "no outputs" (null) apart from "outputs present but none matched" (an
                // object holding default values).
                DisablePowerShellSigningPolicyOutput output = new DisablePowerShellSigningPolicyOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                // Entries are applied in array order. If two entries map to the same property
                // name, the later one wins: for entries A then B that both convert to Status,
                // Status ends up holding B's converted value.
                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    // The lookup below uses what ConvertToVar returns, not InternalName itself, so
                    // an output only lands on a property whose name equals that converted string.
                    varName = ConvertToVar(prop.InternalName);
                	// Type.GetProperty(string) searches public properties only and matches names
                	// case-sensitively. A converted name that differs from the output class's
                	// property only in case is skipped, just like an unknown name.
                	aProperty = output.GetType().GetProperty(varName);
                	// Outputs with no matching property on the output class are skipped without
                	// any report. A new task output therefore shows up in results only once the
                	// output class has a public property whose name equals its converted name.
                	if (aProperty != null)
            		{
                		try {
                			// GetValue turns the raw Value into an object according to prop.Type.
                			// Both that call and SetValue are inside the try, so a conversion that
                			// throws, or a value whose runtime type doesn't fit the property,
                			// leaves that property at its default while the loop goes on to the
                			// next entry.
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                // Returned even when every entry was skipped; in that case all properties still
                // hold the values the parameterless constructor gave them.
                return output;
            }
            else
            {
                return null;
            }
        }
	    
        /// <summary>
        /// Starts one run under the given instanceName. The USERNAME string is the only input
        /// written into the parameters document.
        /// </summary>
        [WebMethod]
	    public System.Guid ExecuteSampleTargetUserJob(string instanceName, string USERNAME, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Each Execute method hard-codes its own GUID string here as ExecuteTask's first
            // argument. This string, not the method name, is what sets apart the ExecuteTask calls
            // these methods make, so a copied method that keeps an old string repeats the old
            // call.
            string taskData = "bae544d1-2893-44c7-b661-125a63330113";
        	// An XmlDocument may hold only one document element, so the parameters root is
        	// appended before any input is added. Every later addInputParamToXml call then
        	// receives a document that already has its root.
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	// The name string is passed exactly as written; this one has no leading @, unlike the
        	// resource-list inputs elsewhere in this class. The trailing false is the same in
        	// every addInputParamToXml call in this class.
        	addInputParamToXml(inputParamDoc, "USERNAME", BuildValue(USERNAME), false);
            // InnerXml is read only after all inputs are added, so it serializes the finished
            // document. The Guid from ExecuteTask goes straight back to the caller without any
            // check.
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        /// <summary>
        /// Uses the same lookup and reflection copy as the other result readers, here filling a
        /// SampleTargetUserJobOutput.
        /// </summary>
        [WebMethod]
	    public SampleTargetUserJobOutput GetSampleTargetUserJobResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            // Both arguments are Guid, so swapping instanceGuid and resourceGuid would still
            // compile. The instance-then-resource order has to be kept by hand.
            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                SampleTargetUserJobOutput output = new SampleTargetUserJobOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    // InternalName is converted once per entry; the converted name is used only
                    // for this one lookup and is overwritten on the next pass.
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        [WebMethod]
	    public System.Guid ExecuteSampleConditionJob(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "0aebed28-fbd2-4af9-9f36-3c95e5196afa";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        /// <summary>
        /// Reads back a SampleConditionJobOutput. A new object is built on every call, so separate
        /// callers never share a result instance.
        /// </summary>
        [WebMethod]
	    public SampleConditionJobOutput GetSampleConditionJobResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                SampleConditionJobOutput output = new SampleConditionJobOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			// The null index argument makes SetValue treat the target as an
                			// ordinary, non-indexed property.
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        [WebMethod]
	    public System.Guid ExecuteQueryUserVBScript(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "8f34441e-7859-4925-97de-99a3f2ec3f95";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public QueryUserVBScriptOutput GetQueryUserVBScriptResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // When this check fails, the caller gets null, whether the status was missing or
            // merely had no outputs.
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                QueryUserVBScriptOutput output = new QueryUserVBScriptOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			// Property type and converted value are not compared before SetValue.
                			// A mismatch only shows up as an exception, and the empty catch
                			// absorbs it.
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        /// <summary>
        /// Has the same USERNAME-only input shape as ExecuteSampleTargetUserJob; the two differ
        /// only in the GUID string below.
        /// </summary>
        [WebMethod]
	    public System.Guid ExecuteSelectPrimaryMachineforUser(string instanceName, string USERNAME, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "a416d153-bbb7-4098-bd77-b1811abbf6f5";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "USERNAME", BuildValue(USERNAME), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public SelectPrimaryMachineforUserOutput GetSelectPrimaryMachineforUserResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // With one output property the loop runs once. Whether that yields a filled property
            // or only defaults depends on the name match and the conversion inside.
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                SelectPrimaryMachineforUserOutput output = new SelectPrimaryMachineforUserOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        [WebMethod]
	    public System.Guid ExecuteUserPromptYes(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "7bd1214e-e1b0-4b10-a5c4-cfc1c8d85baa";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public UserPromptYesOutput GetUserPromptYesResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                UserPromptYesOutput output = new UserPromptYesOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		// Worked case: three output properties arrive, two convert to names on
                		// UserPromptYesOutput, and GetValue throws for one of those two. The
                		// returned object then has exactly one property set, and the others keep
                		// their defaults.
                		try {
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        /// <summary>
        /// Same shape as ExecuteUserPromptYes; the two produce different ExecuteTask calls only
        /// through their GUID strings.
        /// </summary>
        [WebMethod]
	    public System.Guid ExecuteUserPromptNo(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "fd70abd6-3a6b-476b-b464-d074642435be";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public UserPromptNoOutput GetUserPromptNoResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // Length > 0 sends a zero-length array to the null branch, so an empty status is never
            // turned into an empty object.
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                UserPromptNoOutput output = new UserPromptNoOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                // Callers must check for null before reading fields, since both a missing status
                // and an empty property list end up here.
                return null;
            }
        }
	    
        [WebMethod]
	    public System.Guid ExecuteEchousermessage(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "2aa80a7f-ed2a-4f4a-9d7d-d314d4b21a7d";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public EchousermessageOutput GetEchousermessageResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                EchousermessageOutput output = new EchousermessageOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	// The property is looked up on the runtime type of output, which here is
                	// EchousermessageOutput as created just above.
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        /// <summary>
        /// The only starter here that takes three string inputs. Each one is built and added in its
        /// own call before the document is serialized.
        /// </summary>
        [WebMethod]
	    public System.Guid ExecuteWriteEntryToServerLog(string instanceName, string Severity, string CATEGORY, string MESSAGE, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "dff30e06-1f3e-47ed-bb18-68eebba80a2d";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	// The inputs are added in the order @Severity, CATEGORY, MESSAGE, and only the first
        	// name has a leading @. No value is checked here before BuildValue gets it.
        	addInputParamToXml(inputParamDoc, "@Severity", BuildValue(Severity), false);
        	addInputParamToXml(inputParamDoc, "CATEGORY", BuildValue(CATEGORY), false);
        	addInputParamToXml(inputParamDoc, "MESSAGE", BuildValue(MESSAGE), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public WriteEntryToServerLogOutput GetWriteEntryToServerLogResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // Same guard as the other readers: null status, null array or empty array all lead to
            // a null return.
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                WriteEntryToServerLogOutput output = new WriteEntryToServerLogOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		// Entries whose conversion or assignment fails are dropped one by one, so
                		// a single bad entry does not stop the ones after it from being applied.
                		try {
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        [WebMethod]
	    public System.Guid ExecuteDefragmentComputer(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "c53da175-2213-4746-8409-6d364186325b";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public DefragmentComputerOutput GetDefragmentComputerResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                DefragmentComputerOutput output = new DefragmentComputerOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                // Holds only the entries that matched and converted without error; nothing tells
                // the caller which entries were skipped.
                return output;
            }
            else
            {
                return null;
            }
        }
	    
        /// <summary>
        /// Follows the same single-input pattern as the other resource-list starters, with its own
        /// GUID string.
        /// </summary>
        [WebMethod]
	    public System.Guid ExecuteUpdateClientConfiguration1(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "a32fee52-ae19-4402-97be-79fe05552879";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public UpdateClientConfiguration1Output GetUpdateClientConfiguration1Results(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                UpdateClientConfiguration1Output output = new UpdateClientConfiguration1Output();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			// GetValue receives prop.Type alongside the value, so the conversion
                			// can depend on the declared kind of the output rather than on the
                			// target property's type.
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        /// <summary>
        /// Takes no task inputs. The parameters root is appended and nothing is added to it.
        /// </summary>
        [WebMethod]
	    public System.Guid ExecuteGetNSRegisteredServices(string instanceName, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "12113639-a257-49f0-a64e-87a9ec36a992";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

            // Nothing is added between creating the root and reading InnerXml, so ExecuteTask
            // receives the self-closing string <parameters /> as its input XML.
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public GetNSRegisteredServicesOutput GetGetNSRegisteredServicesResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // Every reader runs this check before building its output object, so a null here stops
            // any output object from being built.
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                GetNSRegisteredServicesOutput output = new GetNSRegisteredServicesOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        [WebMethod]
	    public System.Guid ExecuteSendBasicInventory1(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "8ca1dd7d-07b6-4163-b04c-87d4b47cd3fe";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public SendBasicInventory1Output GetSendBasicInventory1Results(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                SendBasicInventory1Output output = new SendBasicInventory1Output();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			// The try wraps a single entry, so a failure on this entry does not
                			// end the foreach loop.
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        [WebMethod]
	    public System.Guid ExecuteEndaProcess(string instanceName, System.Guid[] AssignedResources, string PROCESSNAME, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "39b74551-fabf-435d-a39f-925badc36c23";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
        	// PROCESSNAME is passed to BuildValue unchecked; a null or empty name is not rejected
        	// before the task is started.
        	addInputParamToXml(inputParamDoc, "PROCESSNAME", BuildValue(PROCESSNAME), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public EndaProcessOutput GetEndaProcessResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            // When the status holds outputs, an EndaProcessOutput is returned even if
            // PROCESSNAME-related fields find no match.
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                EndaProcessOutput output = new EndaProcessOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        [WebMethod]
	    public System.Guid ExecuteGetStockQuotefromAgent(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "4c4930e2-1a21-42d6-9fda-b36ec82989c2";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	    
        [WebMethod]
	    public GetStockQuotefromAgentOutput GetGetStockQuotefromAgentResults(System.Guid instanceGuid, System.Guid resourceGuid, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.TaskMgmtWS7.TaskResourceStatusDetails result;

            result = GetService(nsName, token, useHttps).GetTaskResourceStatus(instanceGuid, resourceGuid);
            if (result != null && result.OutputProperties != null && result.OutputProperties.Length > 0)
            {
                GetStockQuotefromAgentOutput output = new GetStockQuotefromAgentOutput();
                String varName;
                System.Reflection.PropertyInfo aProperty;

                foreach (Alvovio.Workflow.Core.TaskMgmtWS7.TaskPropertyDetails prop in result.OutputProperties)
                {
                    varName = ConvertToVar(prop.InternalName);
                	aProperty = output.GetType().GetProperty(varName);
                	if (aProperty != null)
            		{
                		try {
                			// Assignment goes through reflection, so renaming a property on
                			// GetStockQuotefromAgentOutput silently stops it from being filled
                			// unless ConvertToVar's result changes to match.
                			aProperty.SetValue(output, GetValue(prop.Type, prop.Value), null);
                		} catch {
                		}
                	}
                }

                return output;
            }
            else
            {
                return null;
            }
        }
	    
        [WebMethod]
	    public System.Guid ExecutePowerShellScriptSample(string instanceName, System.Guid[] AssignedResources, string nsName, ProxySecurityToken token, bool useHttps)
        {
            string taskData = "23fa22b2-6203-4c30-bca1-b980aa325357";
        	XmlDocument inputParamDoc = new XmlDocument();
			inputParamDoc.AppendChild(inputParamDoc.CreateElement("parameters"));

        	addInputParamToXml(inputParamDoc, "@AssignedResources", BuildValue(AssignedResources), false);
            // GetService is fetched at the point of sending, after the document is complete, so a
            // failure to get the service happens only after the inputs have been built.
            return GetService(nsName, token, useHttps).ExecuteTask(taskData, instanceName, inputParamDoc.InnerXml);
        }
	}
}
