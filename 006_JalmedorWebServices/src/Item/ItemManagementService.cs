using System;
using System.Web.Services;
using System.Diagnostics;
using JalteZa.Framework;
using System.Web.Services.Protocols;
using System.ComponentModel;

namespace Jalmedor.WebServices.Item {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "7.1.1460.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ItemManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class ItemManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ItemManagementService() {
            this.Url = "http://203.0.113.31/brareza/asdk.ns/ItemManagementService.asmx";
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ImportItemXmlFile", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportItemXmlFile(string sourceFile) {
            this.Invoke("ImportItemXmlFile", new object[] {
                        sourceFile});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ImportItemXmlString", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportItemXmlString(string xml) {
            this.Invoke("ImportItemXmlString", new object[] {
                        xml});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ImportItemXmlFiles", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportItemXmlFiles(string sourceDirectory) {
            this.Invoke("ImportItemXmlFiles", new object[] {
                        sourceDirectory});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXmlX", RequestElementName="ExportItemXmlX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExportItemXml(System.Guid itemGuid, string outputFile) {
            this.Invoke("ExportItemXml", new object[] {
                        itemGuid,
                        outputFile});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="ExportItemXml1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXml", RequestElementName="ExportItemXml", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExportItemXml(string itemGuid, string outputFile) {
            this.Invoke("ExportItemXml1", new object[] {
                        itemGuid,
                        outputFile});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXmlStringX", RequestElementName="ExportItemXmlStringX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlStringXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExportItemXmlStringXResult")]
        public string ExportItemXmlString(System.Guid itemGuid) {
            object[] results = this.Invoke("ExportItemXmlString", new object[] {
                        itemGuid});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="ExportItemXmlString1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXmlString", RequestElementName="ExportItemXmlString", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlStringResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExportItemXmlStringResult")]
        public string ExportItemXmlString(string itemGuid) {
            object[] results = this.Invoke("ExportItemXmlString1", new object[] {
                        itemGuid});
            return ((string)(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteItemX", RequestElementName="DeleteItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItem(System.Guid itemGuid) {
            this.Invoke("DeleteItem", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteItem1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteItem", RequestElementName="DeleteItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteItem(string itemGuid) {
            this.Invoke("DeleteItem1", new object[] {
                        itemGuid});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CloneItemX", RequestElementName="CloneItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CloneItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CloneItemXResult")]
        public ItemDetails CloneItem(System.Guid itemGuid, string newItemName) {
            object[] results = this.Invoke("CloneItem", new object[] {
                        itemGuid,
                        newItemName});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="CloneItem1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CloneItem", RequestElementName="CloneItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CloneItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CloneItemResult")]
        public ItemDetails CloneItem(string itemGuid, string newItemName) {
            object[] results = this.Invoke("CloneItem1", new object[] {
                        itemGuid,
                        newItemName});
            return ((ItemDetails)(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MoveItemX", RequestElementName="MoveItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MoveItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveItem(System.Guid itemGuid, System.Guid destinationFolderGuid) {
            this.Invoke("MoveItem", new object[] {
                        itemGuid,
                        destinationFolderGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="MoveItem1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MoveItem", RequestElementName="MoveItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MoveItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveItem(string itemGuid, string destinationFolderGuid) {
            this.Invoke("MoveItem1", new object[] {
                        itemGuid,
                        destinationFolderGuid});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RenameItemX", RequestElementName="RenameItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RenameItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RenameItem(System.Guid itemGuid, string newName) {
            this.Invoke("RenameItem", new object[] {
                        itemGuid,
                        newName});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RenameItem", RequestElementName="RenameItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RenameItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RenameItem1")]
        public void RenameItem(string itemGuid, string newName) {
            this.Invoke("RenameItem1", new object[] {
                        itemGuid,
                        newName});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateFolderX", RequestElementName="CreateFolderX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateFolderXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateFolderXResult")]
        public ItemDetails CreateFolder(string folderName, System.Guid parentFolderGuid) {
            object[] results = this.Invoke("CreateFolder", new object[] {
                        folderName,
                        parentFolderGuid});
            return ((ItemDetails)(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateFolder", RequestElementName="CreateFolder", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateFolderResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateFolderResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateFolder1")]
        public ItemDetails CreateFolder(string folderName, string parentFolderGuid) {
            object[] results = this.Invoke("CreateFolder1", new object[] {
                        folderName,
                        parentFolderGuid});
            return ((ItemDetails)(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemsScheduleX", RequestElementName="SetItemsScheduleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemsScheduleXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetItemsSchedule(System.Guid itemGuid, string scheduleXml) {
            this.Invoke("SetItemsSchedule", new object[] {
                        itemGuid,
                        scheduleXml});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemsSchedule", RequestElementName="SetItemsSchedule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemsScheduleResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SetItemsSchedule1")]
        public void SetItemsSchedule(string itemGuid, string scheduleXml) {
            this.Invoke("SetItemsSchedule1", new object[] {
                        itemGuid,
                        scheduleXml});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExecuteSchedulableItemX", RequestElementName="ExecuteSchedulableItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExecuteSchedulableItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExecuteSchedulableItem(System.Guid itemGuid) {
            this.Invoke("ExecuteSchedulableItem", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="ExecuteSchedulableItem1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExecuteSchedulableItem", RequestElementName="ExecuteSchedulableItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExecuteSchedulableItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExecuteSchedulableItem(string itemGuid) {
            this.Invoke("ExecuteSchedulableItem1", new object[] {
                        itemGuid});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemByGuidX", RequestElementName="GetItemByGuidX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemByGuidXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetItemByGuidXResult")]
        public ItemDetails GetItemByGuid(System.Guid itemGuid) {
            object[] results = this.Invoke("GetItemByGuid", new object[] {
                        itemGuid});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetItemByGuid1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemByGuid", RequestElementName="GetItemByGuid", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemByGuidResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetItemByGuidResult")]
        public ItemDetails GetItemByGuid(string itemGuid) {
            object[] results = this.Invoke("GetItemByGuid1", new object[] {
                        itemGuid});
            return ((ItemDetails)(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsByName", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemDetails[] GetItemsByName(string itemName) {
            object[] results = this.Invoke("GetItemsByName", new object[] {
                        itemName});
            return ((ItemDetails[])(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsInFolderX", RequestElementName="GetItemsInFolderX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemsInFolderXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetItemsInFolderXResult")]
        public ItemDetails[] GetItemsInFolder(System.Guid folderGuid) {
            object[] results = this.Invoke("GetItemsInFolder", new object[] {
                        folderGuid});
            return ((ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetItemsInFolder1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsInFolder", RequestElementName="GetItemsInFolder", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemsInFolderResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetItemsInFolderResult")]
        public ItemDetails[] GetItemsInFolder(string folderGuid) {
            object[] results = this.Invoke("GetItemsInFolder1", new object[] {
                        folderGuid});
            return ((ItemDetails[])(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsByType", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemDetails[] GetItemsByType(string typeName) {
            object[] results = this.Invoke("GetItemsByType", new object[] {
                        typeName});
            return ((ItemDetails[])(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnablePolicyItemX", RequestElementName="EnablePolicyItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="EnablePolicyItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnablePolicyItem(System.Guid policyItemGuid) {
            this.Invoke("EnablePolicyItem", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="EnablePolicyItem1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnablePolicyItem", RequestElementName="EnablePolicyItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="EnablePolicyItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EnablePolicyItem(string policyItemGuid) {
            this.Invoke("EnablePolicyItem1", new object[] {
                        policyItemGuid});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DisablePolicyItemX", RequestElementName="DisablePolicyItemX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DisablePolicyItemXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DisablePolicyItem(System.Guid policyItemGuid) {
            this.Invoke("DisablePolicyItem", new object[] {
                        policyItemGuid});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DisablePolicyItem", RequestElementName="DisablePolicyItem", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DisablePolicyItemResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="DisablePolicyItem1")]
        public void DisablePolicyItem(string policyItemGuid) {
            this.Invoke("DisablePolicyItem1", new object[] {
                        policyItemGuid});
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsByNameAndType", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetItemsByNameAndType(string name, string type) {
            object[] results = this.Invoke("GetItemsByNameAndType", new object[] {
                        name,
                        type});
            return ((System.Guid[])(results[0]));
        }
        
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunAutomationPolicyTaskX", RequestElementName="RunAutomationPolicyTaskX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RunAutomationPolicyTaskXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RunAutomationPolicyTask(System.Guid policyItemGuid) {
            this.Invoke("RunAutomationPolicyTask", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="RunAutomationPolicyTask1")]
        [LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunAutomationPolicyTask", RequestElementName="RunAutomationPolicyTask", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RunAutomationPolicyTaskResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RunAutomationPolicyTask(string policyItemGuid) {
            this.Invoke("RunAutomationPolicyTask1", new object[] {
                        policyItemGuid});
        }
    }
}
