namespace Alvovio.Platform.TaskServer {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using JalteZa.Framework;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Description;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "2.0.1276.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkflowTasksSoap", Namespace="http://tempuri.org/")]
    public class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public WorkflowTasks() {
            this.Url = "http://192.168.20.249/Alvovio.Workflow.Web/WorkflowTasks.asmx";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllTasks", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public WorkflowTaskDefinition[] GetAllTasks() {
            object[] results = this.Invoke("GetAllTasks", new object[0]);
            return ((WorkflowTaskDefinition[])(results[0]));
        }
    }
}
