namespace Brareza.WebServices.Collections {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Alvovio.Workflow.Core.ItemMgmtWS;
    using JalteZa.Framework;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollectionManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class CollectionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public CollectionManagementService() {
            this.Url = "http://192.168.20.189/brareza/asdk.ns/CollectionManagementService.asmx";
        }
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/CreateCollectionX", RequestElementName="CreateCollectionX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollectionXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("CreateCollectionXResult")]
        [LogTraceExtensionAttribute]
        public ItemDetails CreateCollection(string collectionName, System.Guid folderGuid, string SQLQuery) {
            object[] results = this.Invoke("CreateCollection", new object[] {
                        collectionName,
                        folderGuid,
                        SQLQuery});
            return ((ItemDetails)(results[0]));
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/CreateCollection", RequestElementName="CreateCollection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollectionResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("CreateCollectionResult")]
        [WebMethod(MessageName="CreateCollection1")]
        [LogTraceExtensionAttribute]
        public ItemDetails CreateCollection(string collectionName, string folderGuid, string SQLQuery) {
            object[] results = this.Invoke("CreateCollection1", new object[] {
                        collectionName,
                        folderGuid,
                        SQLQuery});
            return ((ItemDetails)(results[0]));
        }
        
        /// <remarks/>
        [LogTraceExtensionAttribute]
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/AddResourcesToCollectionX", RequestElementName="AddResourcesToCollectionX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddResourcesToCollectionXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        public void AddResourcesToCollection(System.Guid collectionItemGuid, string resourceGuids) {
            this.Invoke("AddResourcesToCollection", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/AddResourcesToCollection", RequestElementName="AddResourcesToCollection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddResourcesToCollectionResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="AddResourcesToCollection1")]
        [LogTraceExtensionAttribute]
        public void AddResourcesToCollection(string collectionItemGuid, string resourceGuids) {
            this.Invoke("AddResourcesToCollection1", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/ExcludeResourcesFromCollectionX", RequestElementName="ExcludeResourcesFromCollectionX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExcludeResourcesFromCollectionXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute]
        public void ExcludeResourcesFromCollection(System.Guid collectionItemGuid, string resourceGuids) {
            this.Invoke("ExcludeResourcesFromCollection", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/ExcludeResourcesFromCollection", RequestElementName="ExcludeResourcesFromCollection", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExcludeResourcesFromCollectionResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="ExcludeResourcesFromCollection1")]
        [LogTraceExtensionAttribute]
        public void ExcludeResourcesFromCollection(string collectionItemGuid, string resourceGuids) {
            this.Invoke("ExcludeResourcesFromCollection1", new object[] {
                        collectionItemGuid,
                        resourceGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/GetCollectionMembershipX", RequestElementName="GetCollectionMembershipX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetCollectionMembershipXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray("GetCollectionMembershipXResult")]
        [LogTraceExtensionAttribute]
        public System.Guid[] GetCollectionMembership(System.Guid collectionItemGuid) {
            object[] results = this.Invoke("GetCollectionMembership", new object[] {
                        collectionItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/GetCollectionMembership", RequestElementName="GetCollectionMembership", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetCollectionMembershipResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray("GetCollectionMembershipResult")]
        [WebMethod(MessageName="GetCollectionMembership1")]
        [LogTraceExtensionAttribute]
        public System.Guid[] GetCollectionMembership(string collectionItemGuid) {
            object[] results = this.Invoke("GetCollectionMembership1", new object[] {
                        collectionItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/CreateCollection2X", RequestElementName="CreateCollection2X", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollection2XResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("CreateCollection2XResult")]
        [LogTraceExtensionAttribute]
        public ItemDetails CreateCollection2(string name, string description, System.Guid folderGuid, bool autoUpdate) {
            object[] results = this.Invoke("CreateCollection2", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate});
            return ((ItemDetails)(results[0]));
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/CreateCollection2", RequestElementName="CreateCollection2", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateCollection2Response", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("CreateCollection2Result")]
        [WebMethod(MessageName="CreateCollection21")]
        [LogTraceExtensionAttribute]
        public ItemDetails CreateCollection2(string name, string description, string folderGuid, bool autoUpdate) {
            object[] results = this.Invoke("CreateCollection21", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate});
            return ((ItemDetails)(results[0]));
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/GetInclusionsX", RequestElementName="GetInclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetInclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray("GetInclusionsXResult")]
        [LogTraceExtensionAttribute]
        public ItemDetails[] GetInclusions(System.Guid collectionItemGuid, string type) {
            object[] results = this.Invoke("GetInclusions", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/GetInclusions", RequestElementName="GetInclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetInclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray("GetInclusionsResult")]
        [WebMethod(MessageName="GetInclusions1")]
        [LogTraceExtensionAttribute]
        public ItemDetails[] GetInclusions(string collectionItemGuid, string type) {
            object[] results = this.Invoke("GetInclusions1", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/GetExclusionsX", RequestElementName="GetExclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetExclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray("GetExclusionsXResult")]
        [LogTraceExtensionAttribute]
        public ItemDetails[] GetExclusions(System.Guid collectionItemGuid, string type) {
            object[] results = this.Invoke("GetExclusions", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/GetExclusions", RequestElementName="GetExclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetExclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArray("GetExclusionsResult")]
        [WebMethod(MessageName="GetExclusions1")]
        [LogTraceExtensionAttribute]
        public ItemDetails[] GetExclusions(string collectionItemGuid, string type) {
            object[] results = this.Invoke("GetExclusions1", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/AddInclusionsX", RequestElementName="AddInclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddInclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute]
        public void AddInclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("AddInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/AddInclusions", RequestElementName="AddInclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddInclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="AddInclusions1")]
        [LogTraceExtensionAttribute]
        public void AddInclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("AddInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/AddExclusionsX", RequestElementName="AddExclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddExclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute]
        public void AddExclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("AddExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/AddExclusions", RequestElementName="AddExclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AddExclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="AddExclusions1")]
        [LogTraceExtensionAttribute]
        public void AddExclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("AddExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/RemoveInclusionsX", RequestElementName="RemoveInclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveInclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute]
        public void RemoveInclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/RemoveInclusions", RequestElementName="RemoveInclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveInclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="RemoveInclusions1")]
        [LogTraceExtensionAttribute]
        public void RemoveInclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/RemoveExclusionsX", RequestElementName="RemoveExclusionsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveExclusionsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [LogTraceExtensionAttribute]
        public void RemoveExclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/RemoveExclusions", RequestElementName="RemoveExclusions", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveExclusionsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="RemoveExclusions1")]
        [LogTraceExtensionAttribute]
        public void RemoveExclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        /// <remarks/>
        [LogTraceExtensionAttribute]
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/ChangeSQLQueryX", RequestElementName="ChangeSQLQueryX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ChangeSQLQueryXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        public void ChangeSQLQuery(System.Guid collectionItemGuid, string sqlQuery) {
            this.Invoke("ChangeSQLQuery", new object[] {
                        collectionItemGuid,
                        sqlQuery});
        }
        
        /// <remarks/>
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/ChangeSQLQuery", RequestElementName="ChangeSQLQuery", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ChangeSQLQueryResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="ChangeSQLQuery1")]
        [LogTraceExtensionAttribute]
        public void ChangeSQLQuery(string collectionItemGuid, string sqlQuery) {
            this.Invoke("ChangeSQLQuery1", new object[] {
                        collectionItemGuid,
                        sqlQuery});
        }
        
        /// <remarks/>
        [LogTraceExtensionAttribute]
		[SoapDocumentMethod("http://Brareza.ASDK.NS.com/UpdateCollections", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= SoapParameterStyle.Wrapped)]
        public void UpdateCollections(string collectionItemGuids) {
            this.Invoke("UpdateCollections", new object[] {
                        collectionItemGuids});
        }
    }
}
