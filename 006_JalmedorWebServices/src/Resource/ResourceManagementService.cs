namespace Jalmedor.WebServices.Resource {
    [System.CodeDom.Compiler.GeneratedCode("JalteZa.Tool.Generator", "7.1.1460.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Web.Services.WebServiceBinding(Name="ResourceManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class ResourceManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ResourceManagementService() {
            this.Url = "http://ns-server.example/brareza/asdk.ns/ResourceManagementService.asmx";
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/PushBrarezaAgentToComputers", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PushBrarezaAgentToComputers(string computerNames, bool showInStartMenu, bool showInSysTray, bool useProxy, bool showInAddRemove, string overrideInstallPath) {
            this.Invoke("PushBrarezaAgentToComputers", new object[] {
                        computerNames,
                        showInStartMenu,
                        showInSysTray,
                        useProxy,
                        showInAddRemove,
                        overrideInstallPath});
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceByName", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetResourceByName(string name, string resourceType) {
            object[] results = this.Invoke("GetResourceByName", new object[] {
                        name,
                        resourceType});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetComputerByNameAndDomain", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetComputerByNameAndDomain(string name, string domain) {
            object[] results = this.Invoke("GetComputerByNameAndDomain", new object[] {
                        name,
                        domain});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetUserByUserIdAndDomain", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetUserByUserIdAndDomain(string userId, string domain) {
            object[] results = this.Invoke("GetUserByUserIdAndDomain", new object[] {
                        userId,
                        domain});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetDataClassDataX", RequestElementName="GetDataClassDataX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetDataClassDataXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataClassDataXResult")]
        public System.Xml.XmlNode GetDataClassData(string dataClass, System.Guid resourceGuid) {
            object[] results = this.Invoke("GetDataClassData", new object[] {
                        dataClass,
                        resourceGuid});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetDataClassData", RequestElementName="GetDataClassData", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetDataClassDataResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataClassDataResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDataClassData1")]
        public System.Xml.XmlNode GetDataClassData(string dataClass, string resourceGuid) {
            object[] results = this.Invoke("GetDataClassData1", new object[] {
                        dataClass,
                        resourceGuid});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceByContext", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetResourceByContext(string parameters) {
            object[] results = this.Invoke("GetResourceByContext", new object[] {
                        parameters});
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MergeResourceX", RequestElementName="MergeResourceX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MergeResourceXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("MergeResourceXResult")]
        public ItemDetails MergeResource(System.Guid fromGuid, System.Guid toGuid) {
            object[] results = this.Invoke("MergeResource", new object[] {
                        fromGuid,
                        toGuid});
            return ((ItemDetails)(results[0]));
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MergeResource", RequestElementName="MergeResource", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MergeResourceResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("MergeResourceResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="MergeResource1")]
        public ItemDetails MergeResource(string fromGuid, string toGuid) {
            object[] results = this.Invoke("MergeResource1", new object[] {
                        fromGuid,
                        toGuid});
            return ((ItemDetails)(results[0]));
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateResourceAssociationX", RequestElementName="CreateResourceAssociationX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateResourceAssociationXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateResourceAssociation(System.Guid resourceAssociationTypeGuid, System.Guid parentResourceGuid, System.Guid childResourceGuid) {
            this.Invoke("CreateResourceAssociation", new object[] {
                        resourceAssociationTypeGuid,
                        parentResourceGuid,
                        childResourceGuid});
        }
        
        /// <remarks/>
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateResourceAssociation", RequestElementName="CreateResourceAssociation", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateResourceAssociationResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateResourceAssociation1")]
        public void CreateResourceAssociation(string resourceAssociationTypeGuid, string parentResourceGuid, string childResourceGuid) {
            this.Invoke("CreateResourceAssociation1", new object[] {
                        resourceAssociationTypeGuid,
                        parentResourceGuid,
                        childResourceGuid});
        }
    }
}
