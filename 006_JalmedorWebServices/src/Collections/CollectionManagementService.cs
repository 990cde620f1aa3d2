namespace Jalmedor.WebServices.Collections {
    using System;
    using System.Xml.Serialization;

    using JalteZa.Core;
    using JalteZa.Core.Data;
    using Jalmedor.WebServices.Item;
    using JalteZa.Framework;
    using System.Web.Services;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "7.1.1460.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name= @"CollectionManagementServiceSoap", Namespace=@"http://Brareza.ASDK.NS.com")]
    public class CollectionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public CollectionManagementService() : base()
        {
            this.Url = @"http://10.104.127.31/brareza/asdk.ns/CollectionManagementService.asmx";
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/GetCollectionMembershipX", RequestElementName=@"GetCollectionMembershipX", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"GetCollectionMembershipXResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCollectionMembershipXResult")]
        [LogTraceExtension()]
        public System.Guid[] GetCollectionMembership(System.Guid collectionItemGuid) {
            object[] results = this.Invoke("GetCollectionMembership", new object[] {
                        collectionItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetCollectionMembership1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/GetCollectionMembership", RequestElementName=@"GetCollectionMembership", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"GetCollectionMembershipResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCollectionMembershipResult")]
        [LogTraceExtension()]
        public System.Guid[] GetCollectionMembership(string collectionItemGuid) {
            object[] results = this.Invoke("GetCollectionMembership1", new object[] {
                        collectionItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/CreateResourceCollectionX", RequestElementName=@"CreateResourceCollectionX", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"CreateResourceCollectionXResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateResourceCollectionXResult")]
        [LogTraceExtension()]
        public ItemDetails CreateResourceCollection(string name, string description, System.Guid folderGuid, bool autoUpdate) {
            object[] results = this.Invoke("CreateResourceCollection", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="CreateResourceCollection1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/CreateResourceCollection", RequestElementName=@"CreateResourceCollection", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"CreateResourceCollectionResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateResourceCollectionResult")]
        [LogTraceExtension()]
        public ItemDetails CreateResourceCollection(string name, string description, string folderGuid, bool autoUpdate) {
            object[] results = this.Invoke("CreateResourceCollection1", new object[] {
                        name,
                        description,
                        folderGuid,
                        autoUpdate});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/GetInclusionsX", RequestElementName=@"GetInclusionsX", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"GetInclusionsXResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetInclusionsXResult")]
        [LogTraceExtension()]
        public ItemDetails[] GetInclusions(System.Guid collectionItemGuid, string type) {
            object[] results = this.Invoke("GetInclusions", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetInclusions1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/GetInclusions", RequestElementName=@"GetInclusions", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"GetInclusionsResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetInclusionsResult")]
        [LogTraceExtension()]
        public ItemDetails[] GetInclusions(string collectionItemGuid, string type) {
            object[] results = this.Invoke("GetInclusions1", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/GetExclusionsX", RequestElementName=@"GetExclusionsX", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"GetExclusionsXResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetExclusionsXResult")]
        [LogTraceExtension()]
        public ItemDetails[] GetExclusions(System.Guid collectionItemGuid, string type) {
            object[] results = this.Invoke("GetExclusions", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetExclusions1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/GetExclusions", RequestElementName=@"GetExclusions", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"GetExclusionsResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetExclusionsResult")]
        [LogTraceExtension()]
        public ItemDetails[] GetExclusions(string collectionItemGuid, string type) {
            object[] results = this.Invoke("GetExclusions1", new object[] {
                        collectionItemGuid,
                        type});
            return ((ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/AddInclusionsX", RequestElementName=@"AddInclusionsX", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"AddInclusionsXResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void AddInclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("AddInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="AddInclusions1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/AddInclusions", RequestElementName=@"AddInclusions", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"AddInclusionsResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void AddInclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("AddInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/AddExclusionsX", RequestElementName=@"AddExclusionsX", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"AddExclusionsXResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void AddExclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("AddExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="AddExclusions1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/AddExclusions", RequestElementName=@"AddExclusions", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"AddExclusionsResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void AddExclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("AddExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/RemoveInclusionsX", RequestElementName=@"RemoveInclusionsX", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"RemoveInclusionsXResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void RemoveInclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveInclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="RemoveInclusions1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/RemoveInclusions", RequestElementName=@"RemoveInclusions", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"RemoveInclusionsResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void RemoveInclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveInclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/RemoveExclusionsX", RequestElementName=@"RemoveExclusionsX", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"RemoveExclusionsXResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void RemoveExclusions(System.Guid collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveExclusions", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="RemoveExclusions1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/RemoveExclusions", RequestElementName=@"RemoveExclusions", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"RemoveExclusionsResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void RemoveExclusions(string collectionItemGuid, string itemGuids) {
            this.Invoke("RemoveExclusions1", new object[] {
                        collectionItemGuid,
                        itemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/SetCollectionDataSourceToRawSqlQueryX", RequestElementName=@"SetCollectionDataSourceToRawSqlQueryX", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"SetCollectionDataSourceToRawSqlQueryXResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void SetCollectionDataSourceToRawSqlQuery(System.Guid collectionItemGuid, string sqlQuery) {
            this.Invoke("SetCollectionDataSourceToRawSqlQuery", new object[] {
                        collectionItemGuid,
                        sqlQuery});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="SetCollectionDataSourceToRawSqlQuery1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/SetCollectionDataSourceToRawSqlQuery", RequestElementName=@"SetCollectionDataSourceToRawSqlQuery", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseElementName=@"SetCollectionDataSourceToRawSqlQueryResponse", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void SetCollectionDataSourceToRawSqlQuery(string collectionItemGuid, string sqlQuery) {
            this.Invoke("SetCollectionDataSourceToRawSqlQuery1", new object[] {
                        collectionItemGuid,
                        sqlQuery});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute(@"http://Brareza.ASDK.NS.com/UpdateCollections", RequestNamespace=@"http://Brareza.ASDK.NS.com", ResponseNamespace=@"http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [LogTraceExtension()]
        public void UpdateCollections(string collectionItemGuids) {
            this.Invoke("UpdateCollections", new object[] {
                        collectionItemGuids});
        }
    }
}
