namespace Brareza.WebServices.Resource
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core.ItemMgmtWS;


    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ResourceManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class ResourceManagementService : SoapHttpClientProtocol
    {
        public ResourceManagementService()
        {
            this.Url = "http://203.0.113.10/brareza/asdk.ns/ResourceManagementService.asmx";
        }
        
        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ComputerPowerManagement", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void ComputerPowerManagement(string resourceGuids, string commands)
        {
            this.Invoke("ComputerPowerManagement", new object[] {
                        resourceGuids,
                        commands});
        }
        
        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ComputerPowerManagement_Collection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void ComputerPowerManagement_Collection(string collectionGuids, string commands)
        {
            this.Invoke("ComputerPowerManagement_Collection", new object[] {
                        collectionGuids,
                        commands});
        }
        
        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/PushBrarezaAgentToComputers", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void PushBrarezaAgentToComputers(string computerNames, bool showInStartMenu, bool showInSysTray, bool useProxy, bool showInAddRemove, string overrideInstallPath, bool useSuppliedCredentials, string userName, string password)
        {
            this.Invoke("PushBrarezaAgentToComputers", new object[] {
                        computerNames,
                        showInStartMenu,
                        showInSysTray,
                        useProxy,
                        showInAddRemove,
                        overrideInstallPath,
                        useSuppliedCredentials,
                        userName,
                        password});
        }
        
        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceByName", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Guid GetResourceByName(string name, string resourceType)
        {
            object[] results = this.Invoke("GetResourceByName", new object[] {
                        name,
                        resourceType});
            return ((System.Guid)(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetComputerByNameAndDomain", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Guid GetComputerByNameAndDomain(string name, string domain)
        {
            object[] results = this.Invoke("GetComputerByNameAndDomain", new object[] {
                        name,
                        domain});
            return ((System.Guid)(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetUserByUserIdAndDomain", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Guid GetUserByUserIdAndDomain(string userId, string domain)
        {
            object[] results = this.Invoke("GetUserByUserIdAndDomain", new object[] {
                        userId,
                        domain});
            return ((System.Guid)(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("GetDataClassDataXResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetDataClassDataX", RequestElementName="GetDataClassDataX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetDataClassDataXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetDataClassData(string dataClass, System.Guid resourceGuid)
        {
            object[] results = this.Invoke("GetDataClassData", new object[] {
                        dataClass,
                        resourceGuid});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("GetDataClassDataResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetDataClassData", RequestElementName="GetDataClassData", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetDataClassDataResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [WebMethodAttribute(MessageName="GetDataClassData1")]
        public System.Xml.XmlNode GetDataClassData(
            string dataClass,
            string resourceGuid)
        {
            object[] results = this.Invoke("GetDataClassData1", new object[] {
                        dataClass,
                        resourceGuid});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceByContext", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Guid[] GetResourceByContext(string parameters)
        {
            object[] results = this.Invoke("GetResourceByContext", new object[] {
                        parameters});
            return ((System.Guid[])(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("MergeResourceXResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MergeResourceX", RequestElementName="MergeResourceX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MergeResourceXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ItemDetails MergeResource(System.Guid fromGuid, System.Guid toGuid)
        {
            object[] results = this.Invoke("MergeResource", new object[] {
                        fromGuid,
                        toGuid});
            return ((ItemDetails)(results[0]));
        }
        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("MergeResourceResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MergeResource", RequestElementName="MergeResource", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MergeResourceResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [WebMethodAttribute(MessageName="MergeResource1")]
        public ItemDetails MergeResource(
            string fromGuid,
            string toGuid)
        {
            object[] results = this.Invoke("MergeResource1", new object[] {
                        fromGuid,
                        toGuid});
            return ((ItemDetails)(results[0]));
        }
    }
}
