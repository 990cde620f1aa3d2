// Stand-in of the host framework for the project's parts: the resource model SOAP proxies
// (service/resourcemodel.asmx, nswebservice/resourcemodel.asmx) and the item model proxy
// (service/itemmodel.asmx); SOAP 1.1 document/literal wrapped, written like 001's WorkflowTasks.cs,
// with only the operations the parts call.

namespace Alvovio.Workflow.Core.ResourceModelService {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ResourceModelServiceSoap", Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class ResourceModelService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetLastStuctureChangeTimestamp", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public System.DateTime GetLastStuctureChangeTimestamp() {
            object[] results = this.Invoke("GetLastStuctureChangeTimestamp", new object[0]);
            return ((System.DateTime)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceData GetResource(System.Guid resourceGuid, System.Guid[] dataClassGuids) {
            object[] results = this.Invoke("GetResource", new object[] {
                        resourceGuid, dataClassGuids});
            return ((ResourceData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetResourcesOfType", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceDataInfo[] GetResourcesOfType(System.Guid resourceTypeGuid) {
            object[] results = this.Invoke("GetResourcesOfType", new object[] {
                        resourceTypeGuid});
            return ((ResourceDataInfo[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetAssociatedParentResources", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceData[] GetAssociatedParentResources(System.Guid parentTypeGuid, System.Guid parentGuid, System.Guid associationGuid) {
            object[] results = this.Invoke("GetAssociatedParentResources", new object[] {
                        parentTypeGuid, parentGuid, associationGuid});
            return ((ResourceData[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetAssociatedChildResources", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceData[] GetAssociatedChildResources(System.Guid childTypeGuid, System.Guid childGuid, System.Guid associationGuid) {
            object[] results = this.Invoke("GetAssociatedChildResources", new object[] {
                        childTypeGuid, childGuid, associationGuid});
            return ((ResourceData[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/CreateNewResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceData CreateNewResource(System.Guid resourceTypeGuid, ResourceDataInfo resourceInfo) {
            object[] results = this.Invoke("CreateNewResource", new object[] {
                        resourceTypeGuid, resourceInfo});
            return ((ResourceData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/SaveResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void SaveResource(ResourceData resourceData) {
            this.Invoke("SaveResource", new object[] {
                        resourceData});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/DeleteResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void DeleteResource(System.Guid resourceGuid) {
            this.Invoke("DeleteResource", new object[] {
                        resourceGuid});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/RemoveDataClassFromResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void RemoveDataClassFromResource(System.Guid resourceGuid, System.Guid dataClassGuid) {
            this.Invoke("RemoveDataClassFromResource", new object[] {
                        resourceGuid, dataClassGuid});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/FormAssociation", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void FormAssociation(System.Guid associationGuid, System.Guid parentGuid, System.Guid[] childGuids) {
            this.Invoke("FormAssociation", new object[] {
                        associationGuid, parentGuid, childGuids});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/BreakAssociation", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void BreakAssociation(System.Guid associationGuid, System.Guid parentGuid, System.Guid[] childGuids) {
            this.Invoke("BreakAssociation", new object[] {
                        associationGuid, parentGuid, childGuids});
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceData))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class ResourceDataInfo {

        /// <remarks/>
        public System.Guid ResourceGUID { get; set; }

        /// <remarks/>
        public System.Guid ResourceTypeGUID { get; set; }

        /// <remarks/>
        public System.Guid ParentFolderGUID { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string Description { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class ResourceData : ResourceDataInfo {

        /// <remarks/>
        public System.DateTime CreateDate { get; set; }

        /// <remarks/>
        public string CreatedBy { get; set; }

        /// <remarks/>
        public System.Guid OwnerNSGUID { get; set; }

        /// <remarks/>
        public DataClassData[] ClassData { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class DataClassData {

        /// <remarks/>
        public string DataClassName { get; set; }

        /// <remarks/>
        public System.Guid DataClassGUID { get; set; }

        /// <remarks/>
        public DataClassRowData[] DataRows { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class DataClassRowData {

        /// <remarks/>
        public DataClassFieldData[] DataElements { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class DataClassFieldData {

        /// <remarks/>
        public string FieldName { get; set; }

        /// <remarks/>
        public object Value { get; set; }
    }
}

namespace Alvovio.Workflow.Core.ResourceModelService7 {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ResourceModelServiceSoap", Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class ResourceModelService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetLastStuctureChangeTimestamp", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public System.DateTime GetLastStuctureChangeTimestamp() {
            object[] results = this.Invoke("GetLastStuctureChangeTimestamp", new object[0]);
            return ((System.DateTime)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceData GetResource(System.Guid resourceGuid, System.Guid[] dataClassGuids) {
            object[] results = this.Invoke("GetResource", new object[] {
                        resourceGuid, dataClassGuids});
            return ((ResourceData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetResourcesOfType", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceDataInfo[] GetResourcesOfType(System.Guid resourceTypeGuid) {
            object[] results = this.Invoke("GetResourcesOfType", new object[] {
                        resourceTypeGuid});
            return ((ResourceDataInfo[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetAssociatedParentResources", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceData[] GetAssociatedParentResources(System.Guid parentTypeGuid, System.Guid parentGuid, System.Guid associationGuid) {
            object[] results = this.Invoke("GetAssociatedParentResources", new object[] {
                        parentTypeGuid, parentGuid, associationGuid});
            return ((ResourceData[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/GetAssociatedChildResources", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceData[] GetAssociatedChildResources(System.Guid childTypeGuid, System.Guid childGuid, System.Guid associationGuid) {
            object[] results = this.Invoke("GetAssociatedChildResources", new object[] {
                        childTypeGuid, childGuid, associationGuid});
            return ((ResourceData[])(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/CreateNewResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public ResourceData CreateNewResource(System.Guid resourceTypeGuid, ResourceDataInfo resourceInfo) {
            object[] results = this.Invoke("CreateNewResource", new object[] {
                        resourceTypeGuid, resourceInfo});
            return ((ResourceData)(results[0]));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/SaveResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void SaveResource(ResourceData resourceData) {
            this.Invoke("SaveResource", new object[] {
                        resourceData});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/DeleteResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void DeleteResource(System.Guid resourceGuid) {
            this.Invoke("DeleteResource", new object[] {
                        resourceGuid});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/RemoveDataClassFromResource", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void RemoveDataClassFromResource(System.Guid resourceGuid, System.Guid dataClassGuid) {
            this.Invoke("RemoveDataClassFromResource", new object[] {
                        resourceGuid, dataClassGuid});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/FormAssociation", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void FormAssociation(System.Guid associationGuid, System.Guid parentGuid, System.Guid[] childGuids) {
            this.Invoke("FormAssociation", new object[] {
                        associationGuid, parentGuid, childGuids});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ResourceModel.com/BreakAssociation", RequestNamespace="http://Brareza.NS.ResourceModel.com/", ResponseNamespace="http://Brareza.NS.ResourceModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void BreakAssociation(System.Guid associationGuid, System.Guid parentGuid, System.Guid[] childGuids) {
            this.Invoke("BreakAssociation", new object[] {
                        associationGuid, parentGuid, childGuids});
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResourceData))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class ResourceDataInfo {

        /// <remarks/>
        public System.Guid ResourceGUID { get; set; }

        /// <remarks/>
        public System.Guid ResourceTypeGUID { get; set; }

        /// <remarks/>
        public System.Guid ParentFolderGUID { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string Description { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class ResourceData : ResourceDataInfo {

        /// <remarks/>
        public System.DateTime CreateDate { get; set; }

        /// <remarks/>
        public string CreatedBy { get; set; }

        /// <remarks/>
        public System.Guid OwnerNSGUID { get; set; }

        /// <remarks/>
        public DataClassData[] ClassData { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class DataClassData {

        /// <remarks/>
        public string DataClassName { get; set; }

        /// <remarks/>
        public System.Guid DataClassGUID { get; set; }

        /// <remarks/>
        public DataClassRowData[] DataRows { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class DataClassRowData {

        /// <remarks/>
        public DataClassFieldData[] DataElements { get; set; }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.NS.ResourceModel.com/")]
    public class DataClassFieldData {

        /// <remarks/>
        public string FieldName { get; set; }

        /// <remarks/>
        public object Value { get; set; }
    }
}

namespace Alvovio.Workflow.Core.ItemModelService {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ItemModelSoap", Namespace="http://Brareza.NS.ItemModel.com/")]
    public class ItemModel : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ItemModel.com/ExecuteCallbackActionForItem", RequestNamespace="http://Brareza.NS.ItemModel.com/", ResponseNamespace="http://Brareza.NS.ItemModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void ExecuteCallbackActionForItem(System.Guid actionItemGuid, System.Guid itemGuid, string parameters) {
            this.Invoke("ExecuteCallbackActionForItem", new object[] {
                        actionItemGuid, itemGuid, parameters});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ItemModel.com/ExecuteScheduleItem", RequestNamespace="http://Brareza.NS.ItemModel.com/", ResponseNamespace="http://Brareza.NS.ItemModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public void ExecuteScheduleItem(System.Guid scheduleItemGuid) {
            this.Invoke("ExecuteScheduleItem", new object[] {
                        scheduleItemGuid});
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.NS.ItemModel.com/GetUrlForWindowItemAction", RequestNamespace="http://Brareza.NS.ItemModel.com/", ResponseNamespace="http://Brareza.NS.ItemModel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        public string GetUrlForWindowItemAction(System.Guid itemGuid, System.Guid windowActionGuid) {
            object[] results = this.Invoke("GetUrlForWindowItemAction", new object[] {
                        itemGuid, windowActionGuid});
            return ((string)(results[0]));
        }
    }
}
