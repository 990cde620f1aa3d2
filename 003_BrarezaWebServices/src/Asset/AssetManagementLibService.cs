namespace Brareza.WebServices.Asset
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using JalteZa.Framework;


    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="AssetManagementLibServiceSoap", Namespace="http://Brareza.ASDKAsset.com")]
    public class AssetManagementLibService : SoapHttpClientProtocol
    {
        public AssetManagementLibService()
        {
            this.Url = "http://203.0.113.10/brareza/asdkasset/AssetManagementLibService.asmx";
        }
        
        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDKAsset.com/SetAssetStatus", RequestNamespace="http://Brareza.ASDKAsset.com", ResponseNamespace="http://Brareza.ASDKAsset.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SetAssetStatus(string resourceGuids, string statusName)
        {
            object[] results = this.Invoke("SetAssetStatus", new object[] {
                        resourceGuids,
                        statusName});
            return (bool)(results[0]);
        }
        
        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDKAsset.com/GetAssetStatusNames", RequestNamespace="http://Brareza.ASDKAsset.com", ResponseNamespace="http://Brareza.ASDKAsset.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetAssetStatusNames()
        {
            object[] results = this.Invoke("GetAssetStatusNames", new object[0]);
            return ((string[])(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDKAsset.com/CreateResourceAssociationX", RequestElementName="CreateResourceAssociationX", RequestNamespace="http://Brareza.ASDKAsset.com", ResponseElementName="CreateResourceAssociationXResponse", ResponseNamespace="http://Brareza.ASDKAsset.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void CreateResourceAssociation(System.Guid resourceAssociationTypeGuid, System.Guid parentResourceGuid, System.Guid childResourceGuid)
        {
            this.Invoke("CreateResourceAssociation", new object[] {
                        resourceAssociationTypeGuid,
                        parentResourceGuid,
                        childResourceGuid});
        }
        
        [LogTraceExtensionAttribute()]
        [SoapDocumentMethodAttribute("http://Brareza.ASDKAsset.com/CreateResourceAssociation", RequestElementName="CreateResourceAssociation", RequestNamespace="http://Brareza.ASDKAsset.com", ResponseElementName="CreateResourceAssociationResponse", ResponseNamespace="http://Brareza.ASDKAsset.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [WebMethodAttribute(MessageName="CreateResourceAssociation1")]
        public void CreateResourceAssociation(
            string resourceAssociationTypeGuid,
            string parentResourceGuid,
            string childResourceGuid)
        {
            this.Invoke("CreateResourceAssociation1", new object[] {
                        resourceAssociationTypeGuid,
                        parentResourceGuid,
                        childResourceGuid});
        }
    }
}
