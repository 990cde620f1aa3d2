namespace Brareza.WebServices.Item {
    using JalteZa.Framework;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Web.Services.Protocols;
    using Alvovio.Workflow.Core.ItemMgmtWS;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ItemManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class ItemManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public ItemManagementService() {
            this.Url = "http://192.168.20.189/brareza/asdk.ns/ItemManagementService.asmx";
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ImportItemXmlFile", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void ImportItemXmlFile(string sourceFile) {
            this.Invoke("ImportItemXmlFile", new object[] {
                        sourceFile});
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ImportItemXmlString", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void ImportItemXmlString(string xml) {
            this.Invoke("ImportItemXmlString", new object[] {
                        xml});
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ImportItemXmlFiles", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void ImportItemXmlFiles(string sourceDirectory) {
            this.Invoke("ImportItemXmlFiles", new object[] {
                        sourceDirectory});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXmlX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="ExportItemXmlX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void ExportItemXml(System.Guid itemGuid, string outputFile) {
            this.Invoke("ExportItemXml", new object[] {
                        itemGuid,
                        outputFile});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="ExportItemXml1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXml", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="ExportItemXml", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void ExportItemXml(string itemGuid, string outputFile) {
            this.Invoke("ExportItemXml1", new object[] {
                        itemGuid,
                        outputFile});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXmlStringX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="ExportItemXmlStringX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlStringXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExportItemXmlStringXResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public string ExportItemXmlString(System.Guid itemGuid) {
            object[] results = this.Invoke("ExportItemXmlString", new object[] {
                        itemGuid});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="ExportItemXmlString1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExportItemXmlString", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="ExportItemXmlString", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExportItemXmlStringResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExportItemXmlStringResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public string ExportItemXmlString(string itemGuid) {
            object[] results = this.Invoke("ExportItemXmlString1", new object[] {
                        itemGuid});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemAttributesX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="SetItemAttributesX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemAttributesXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void SetItemAttributes(System.Guid itemGuid, string attribute, bool AddRemove) {
            this.Invoke("SetItemAttributes", new object[] {
                        itemGuid,
                        attribute,
                        AddRemove});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="SetItemAttributes1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemAttributes", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="SetItemAttributes", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemAttributesResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void SetItemAttributes(string itemGuid, string attribute, bool AddRemove) {
            this.Invoke("SetItemAttributes1", new object[] {
                        itemGuid,
                        attribute,
                        AddRemove});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteItemX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="DeleteItemX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteItemXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void DeleteItem(System.Guid itemGuid) {
            this.Invoke("DeleteItem", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteItem", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="DeleteItem", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteItemResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void DeleteItem(string itemGuid) {
            this.Invoke("DeleteItem1", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CloneItemX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CloneItemX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CloneItemXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CloneItemXResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails CloneItem(System.Guid itemGuid, string newItemName) {
            object[] results = this.Invoke("CloneItem", new object[] {
                        itemGuid,
                        newItemName});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="CloneItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CloneItem", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CloneItem", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CloneItemResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CloneItemResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails CloneItem(string itemGuid, string newItemName) {
            object[] results = this.Invoke("CloneItem1", new object[] {
                        itemGuid,
                        newItemName});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MoveItemX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="MoveItemX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MoveItemXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void MoveItem(System.Guid itemGuid, System.Guid destinationFolderGuid) {
            this.Invoke("MoveItem", new object[] {
                        itemGuid,
                        destinationFolderGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="MoveItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MoveItem", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="MoveItem", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MoveItemResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void MoveItem(string itemGuid, string destinationFolderGuid) {
            this.Invoke("MoveItem1", new object[] {
                        itemGuid,
                        destinationFolderGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RenameItemX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="RenameItemX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RenameItemXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void RenameItem(System.Guid itemGuid, string newName) {
            this.Invoke("RenameItem", new object[] {
                        itemGuid,
                        newName});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="RenameItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RenameItem", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="RenameItem", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RenameItemResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void RenameItem(string itemGuid, string newName) {
            this.Invoke("RenameItem1", new object[] {
                        itemGuid,
                        newName});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateFolderX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateFolderX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateFolderXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateFolderXResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails CreateFolder(string folderName, System.Guid parentFolderGuid) {
            object[] results = this.Invoke("CreateFolder", new object[] {
                        folderName,
                        parentFolderGuid});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="CreateFolder1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateFolder", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateFolder", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateFolderResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateFolderResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails CreateFolder(string folderName, string parentFolderGuid) {
            object[] results = this.Invoke("CreateFolder1", new object[] {
                        folderName,
                        parentFolderGuid});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemsScheduleX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="SetItemsScheduleX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemsScheduleXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void SetItemsSchedule(System.Guid itemGuid, string scheduleXml) {
            this.Invoke("SetItemsSchedule", new object[] {
                        itemGuid,
                        scheduleXml});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="SetItemsSchedule1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/SetItemsSchedule", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="SetItemsSchedule", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="SetItemsScheduleResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void SetItemsSchedule(string itemGuid, string scheduleXml) {
            this.Invoke("SetItemsSchedule1", new object[] {
                        itemGuid,
                        scheduleXml});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExecuteSchedulableItemX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="ExecuteSchedulableItemX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExecuteSchedulableItemXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void ExecuteSchedulableItem(System.Guid itemGuid) {
            this.Invoke("ExecuteSchedulableItem", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="ExecuteSchedulableItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExecuteSchedulableItem", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="ExecuteSchedulableItem", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="ExecuteSchedulableItemResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void ExecuteSchedulableItem(string itemGuid) {
            this.Invoke("ExecuteSchedulableItem1", new object[] {
                        itemGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemByGuidX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="GetItemByGuidX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemByGuidXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetItemByGuidXResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails GetItemByGuid(System.Guid itemGuid) {
            object[] results = this.Invoke("GetItemByGuid", new object[] {
                        itemGuid});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetItemByGuid1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemByGuid", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="GetItemByGuid", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemByGuidResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetItemByGuidResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails GetItemByGuid(string itemGuid) {
            object[] results = this.Invoke("GetItemByGuid1", new object[] {
                        itemGuid});
            return ((ItemDetails)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsByName", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails[] GetItemsByName(string itemName) {
            object[] results = this.Invoke("GetItemsByName", new object[] {
                        itemName});
            return ((ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsInFolderX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="GetItemsInFolderX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemsInFolderXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetItemsInFolderXResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails[] GetItemsInFolder(System.Guid folderGuid) {
            object[] results = this.Invoke("GetItemsInFolder", new object[] {
                        folderGuid});
            return ((ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetItemsInFolder1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsInFolder", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="GetItemsInFolder", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetItemsInFolderResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetItemsInFolderResult")]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails[] GetItemsInFolder(string folderGuid) {
            object[] results = this.Invoke("GetItemsInFolder1", new object[] {
                        folderGuid});
            return ((ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsByType", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public ItemDetails[] GetItemsByType(string typeName) {
            object[] results = this.Invoke("GetItemsByType", new object[] {
                        typeName});
            return ((ItemDetails[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/ExecuteNSDatabaseQuery", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public System.Xml.XmlNode ExecuteNSDatabaseQuery(string sql) {
            object[] results = this.Invoke("ExecuteNSDatabaseQuery", new object[] {
                        sql});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnablePolicyItemX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="EnablePolicyItemX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="EnablePolicyItemXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void EnablePolicyItem(System.Guid policyItemGuid) {
            this.Invoke("EnablePolicyItem", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="EnablePolicyItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnablePolicyItem", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="EnablePolicyItem", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="EnablePolicyItemResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void EnablePolicyItem(string policyItemGuid) {
            this.Invoke("EnablePolicyItem1", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DisablePolicyItemX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="DisablePolicyItemX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DisablePolicyItemXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void DisablePolicyItem(System.Guid policyItemGuid) {
            this.Invoke("DisablePolicyItem", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="DisablePolicyItem1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DisablePolicyItem", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="DisablePolicyItem", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DisablePolicyItemResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void DisablePolicyItem(string policyItemGuid) {
            this.Invoke("DisablePolicyItem1", new object[] {
                        policyItemGuid});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AssignPolicyToCollectionsX", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="AssignPolicyToCollectionsX", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AssignPolicyToCollectionsXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void AssignPolicyToCollections(System.Guid policyItemGuid, string collectionItemGuids) {
            this.Invoke("AssignPolicyToCollections", new object[] {
                        policyItemGuid,
                        collectionItemGuids});
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="AssignPolicyToCollections1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AssignPolicyToCollections", RequestNamespace="http://Brareza.ASDK.NS.com", RequestElementName="AssignPolicyToCollections", ResponseNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AssignPolicyToCollectionsResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public void AssignPolicyToCollections(string policyItemGuid, string collectionItemGuids) {
            this.Invoke("AssignPolicyToCollections1", new object[] {
                        policyItemGuid,
                        collectionItemGuids});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetItemsByNameAndType", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [JalteZa.Framework.LogTraceExtensionAttribute]
        public System.Guid[] GetItemsByNameAndType(string name, string type) {
            object[] results = this.Invoke("GetItemsByNameAndType", new object[] {
                        name,
                        type});
            return ((System.Guid[])(results[0]));
        }
    }
}
