// Stand-in of the host framework for the project's parts: the task management SOAP proxies
// (asdk.task/TaskManagementService.asmx; SOAP 1.1 document/literal wrapped, written like 001's
// WorkflowTasks.cs) with only the operations the parts call.

namespace Alvovio.Workflow.Core.TaskMgmtWS {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TaskManagementServiceSoap", Namespace="http://Brareza.ASDK.Task.com/")]
    public class TaskManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Task.com/ExecuteTask", RequestNamespace="http://Brareza.ASDK.Task.com/", ResponseNamespace="http://Brareza.ASDK.Task.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public System.Guid ExecuteTask(string taskGuid, string instanceName, string parametersXml) {
            object[] results = this.Invoke("ExecuteTask", new object[] {
                        taskGuid, instanceName, parametersXml});
            return ((System.Guid)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Task.com/GetTaskStatus", RequestNamespace="http://Brareza.ASDK.Task.com/", ResponseNamespace="http://Brareza.ASDK.Task.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public TaskStatusDetails[] GetTaskStatus(System.Guid taskInstanceGuid) {
            object[] results = this.Invoke("GetTaskStatus", new object[] {
                        taskInstanceGuid});
            return ((TaskStatusDetails[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Task.com/GetTaskResourceStatus", RequestNamespace="http://Brareza.ASDK.Task.com/", ResponseNamespace="http://Brareza.ASDK.Task.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public TaskResourceStatusDetails GetTaskResourceStatus(System.Guid taskInstanceGuid, System.Guid resourceGuid) {
            object[] results = this.Invoke("GetTaskResourceStatus", new object[] {
                        taskInstanceGuid, resourceGuid});
            return ((TaskResourceStatusDetails)(results[0]));
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com/")]
    public class TaskStatusDetails {

        /// <remarks/>
        public string Status { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com/")]
    public class TaskResourceStatusDetails {

        /// <remarks/>
        public TaskPropertyDetails[] OutputProperties { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com/")]
    public class TaskPropertyDetails {

        /// <remarks/>
        public string InternalName { get; set; }

        /// <remarks/>
        public string Type { get; set; }

        /// <remarks/>
        public string Value { get; set; }
    }
}

namespace Alvovio.Workflow.Core.TaskMgmtWS7 {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TaskManagementServiceSoap", Namespace="http://Brareza.ASDK.Task.com/")]
    public class TaskManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Task.com/ExecuteTask", RequestNamespace="http://Brareza.ASDK.Task.com/", ResponseNamespace="http://Brareza.ASDK.Task.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public System.Guid ExecuteTask(string taskGuid, string instanceName, string parametersXml) {
            object[] results = this.Invoke("ExecuteTask", new object[] {
                        taskGuid, instanceName, parametersXml});
            return ((System.Guid)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Task.com/GetTaskStatus", RequestNamespace="http://Brareza.ASDK.Task.com/", ResponseNamespace="http://Brareza.ASDK.Task.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public TaskStatusDetails[] GetTaskStatus(System.Guid taskInstanceGuid) {
            object[] results = this.Invoke("GetTaskStatus", new object[] {
                        taskInstanceGuid});
            return ((TaskStatusDetails[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Task.com/GetTaskResourceStatus", RequestNamespace="http://Brareza.ASDK.Task.com/", ResponseNamespace="http://Brareza.ASDK.Task.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public TaskResourceStatusDetails GetTaskResourceStatus(System.Guid taskInstanceGuid, System.Guid resourceGuid) {
            object[] results = this.Invoke("GetTaskResourceStatus", new object[] {
                        taskInstanceGuid, resourceGuid});
            return ((TaskResourceStatusDetails)(results[0]));
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com/")]
    public class TaskStatusDetails {

        /// <remarks/>
        public string Status { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com/")]
    public class TaskResourceStatusDetails {

        /// <remarks/>
        public TaskPropertyDetails[] OutputProperties { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.ASDK.Task.com/")]
    public class TaskPropertyDetails {

        /// <remarks/>
        public string InternalName { get; set; }

        /// <remarks/>
        public string Type { get; set; }

        /// <remarks/>
        public string Value { get; set; }
    }
}
