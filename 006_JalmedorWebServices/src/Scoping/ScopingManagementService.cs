namespace Jalmedor.WebServices.Scoping {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "7.1.1460.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScopingManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class ScopingManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ScopingManagementService() {
            this.Url = "http://10.104.127.31/brareza/asdk.ns/ScopingManagementService.asmx";
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateOrganizationalView", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid CreateOrganizationalView(string name, string description) {
            object[] results = this.Invoke("CreateOrganizationalView", new object[] {
                        name,
                        description});
            return ((System.Guid)(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteOrganizationalViewX", RequestElementName="DeleteOrganizationalViewX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteOrganizationalViewXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOrganizationalView(System.Guid organizationalViewGuid) {
            this.Invoke("DeleteOrganizationalView", new object[] {
                        organizationalViewGuid});
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteOrganizationalView1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteOrganizationalView", RequestElementName="DeleteOrganizationalView", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteOrganizationalViewResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOrganizationalView(string organizationalViewGuid) {
            this.Invoke("DeleteOrganizationalView1", new object[] {
                        organizationalViewGuid});
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateOrganizationalGroupXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateOrganizationalGroupX", RequestElementName="CreateOrganizationalGroupX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateOrganizationalGroupXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid CreateOrganizationalGroup(string name, string description, System.Guid organizationalViewGuid, System.Guid parentGuid) {
            object[] results = this.Invoke("CreateOrganizationalGroup", new object[] {
                        name,
                        description,
                        organizationalViewGuid,
                        parentGuid});
            return ((System.Guid)(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateOrganizationalGroupResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateOrganizationalGroup1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateOrganizationalGroup", RequestElementName="CreateOrganizationalGroup", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateOrganizationalGroupResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid CreateOrganizationalGroup(string name, string description, string organizationalViewGuid, string parentGuid) {
            object[] results = this.Invoke("CreateOrganizationalGroup1", new object[] {
                        name,
                        description,
                        organizationalViewGuid,
                        parentGuid});
            return ((System.Guid)(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteOrganizationalGroupX", RequestElementName="DeleteOrganizationalGroupX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteOrganizationalGroupXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOrganizationalGroup(System.Guid organizationalGroupGuid) {
            this.Invoke("DeleteOrganizationalGroup", new object[] {
                        organizationalGroupGuid});
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteOrganizationalGroup1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/DeleteOrganizationalGroup", RequestElementName="DeleteOrganizationalGroup", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="DeleteOrganizationalGroupResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOrganizationalGroup(string organizationalGroupGuid) {
            this.Invoke("DeleteOrganizationalGroup1", new object[] {
                        organizationalGroupGuid});
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MoveOrganizationalGroupWithinOrganizationalViewX", RequestElementName="MoveOrganizationalGroupWithinOrganizationalViewX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MoveOrganizationalGroupWithinOrganizationalViewXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveOrganizationalGroupWithinOrganizationalView(System.Guid organizationalGroupGuid, System.Guid parentGroupGuid) {
            this.Invoke("MoveOrganizationalGroupWithinOrganizationalView", new object[] {
                        organizationalGroupGuid,
                        parentGroupGuid});
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/MoveOrganizationalGroupWithinOrganizationalView", RequestElementName="MoveOrganizationalGroupWithinOrganizationalView", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="MoveOrganizationalGroupWithinOrganizationalViewResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="MoveOrganizationalGroupWithinOrganizationalView1")]
        public void MoveOrganizationalGroupWithinOrganizationalView(string organizationalGroupGuid, string parentGroupGuid) {
            this.Invoke("MoveOrganizationalGroupWithinOrganizationalView1", new object[] {
                        organizationalGroupGuid,
                        parentGroupGuid});
        }

        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetOrganizationalViewsFolderGuid", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetOrganizationalViewsFolderGuid() {
            object[] results = this.Invoke("GetOrganizationalViewsFolderGuid", new object[0]);
            return ((System.Guid)(results[0]));
        }

        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetOrganizationalViews", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetOrganizationalViews() {
            object[] results = this.Invoke("GetOrganizationalViews", new object[0]);
            return ((System.Guid[])(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetOrganizationalGroupsFromOrganizationalViewXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetOrganizationalGroupsFromOrganizationalViewX", RequestElementName="GetOrganizationalGroupsFromOrganizationalViewX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetOrganizationalGroupsFromOrganizationalViewXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetOrganizationalGroupsFromOrganizationalView(System.Guid organizationalViewGuid) {
            object[] results = this.Invoke("GetOrganizationalGroupsFromOrganizationalView", new object[] {
                        organizationalViewGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetOrganizationalGroupsFromOrganizationalViewResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetOrganizationalGroupsFromOrganizationalView1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetOrganizationalGroupsFromOrganizationalView", RequestElementName="GetOrganizationalGroupsFromOrganizationalView", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetOrganizationalGroupsFromOrganizationalViewResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetOrganizationalGroupsFromOrganizationalView(string organizationalViewGuid) {
            object[] results = this.Invoke("GetOrganizationalGroupsFromOrganizationalView1", new object[] {
                        organizationalViewGuid});
            return ((System.Guid[])(results[0]));
        }

        [JalteZa.Framework.LogTraceExtensionAttribute]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetOrganizationalGroupDirectMembershipXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetOrganizationalGroupDirectMembershipX", RequestElementName="GetOrganizationalGroupDirectMembershipX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetOrganizationalGroupDirectMembershipXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetOrganizationalGroupDirectMembership(System.Guid organizationalGroupGuid) {
            object[] results = this.Invoke("GetOrganizationalGroupDirectMembership", new object[] {
                        organizationalGroupGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetOrganizationalGroupDirectMembershipResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetOrganizationalGroupDirectMembership1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetOrganizationalGroupDirectMembership", RequestElementName="GetOrganizationalGroupDirectMembership", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetOrganizationalGroupDirectMembershipResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetOrganizationalGroupDirectMembership(string organizationalGroupGuid) {
            object[] results = this.Invoke("GetOrganizationalGroupDirectMembership1", new object[] {
                        organizationalGroupGuid});
            return ((System.Guid[])(results[0]));
        }

        [JalteZa.Framework.LogTraceExtensionAttribute]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetOrganizationalGroupMembershipXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetOrganizationalGroupMembershipX", RequestElementName="GetOrganizationalGroupMembershipX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetOrganizationalGroupMembershipXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetOrganizationalGroupMembership(System.Guid organizationalGroupGuid) {
            object[] results = this.Invoke("GetOrganizationalGroupMembership", new object[] {
                        organizationalGroupGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetOrganizationalGroupMembershipResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetOrganizationalGroupMembership1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetOrganizationalGroupMembership", RequestElementName="GetOrganizationalGroupMembership", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetOrganizationalGroupMembershipResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetOrganizationalGroupMembership(string organizationalGroupGuid) {
            object[] results = this.Invoke("GetOrganizationalGroupMembership1", new object[] {
                        organizationalGroupGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AssignResourcesToOrganizationalGroupX", RequestElementName="AssignResourcesToOrganizationalGroupX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AssignResourcesToOrganizationalGroupXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignResourcesToOrganizationalGroup(string resourceItemGuids, System.Guid organizationalGroupGuid) {
            this.Invoke("AssignResourcesToOrganizationalGroup", new object[] {
                        resourceItemGuids,
                        organizationalGroupGuid});
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AssignResourcesToOrganizationalGroup", RequestElementName="AssignResourcesToOrganizationalGroup", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AssignResourcesToOrganizationalGroupResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AssignResourcesToOrganizationalGroup1")]
        public void AssignResourcesToOrganizationalGroup(string resourceItemGuids, string organizationalGroupGuid) {
            this.Invoke("AssignResourcesToOrganizationalGroup1", new object[] {
                        resourceItemGuids,
                        organizationalGroupGuid});
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveResourcesFromOrganizationalGroupX", RequestElementName="RemoveResourcesFromOrganizationalGroupX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveResourcesFromOrganizationalGroupXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveResourcesFromOrganizationalGroup(string resourceItemGuids, System.Guid organizationalGroupGuid) {
            this.Invoke("RemoveResourcesFromOrganizationalGroup", new object[] {
                        resourceItemGuids,
                        organizationalGroupGuid});
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RemoveResourcesFromOrganizationalGroup", RequestElementName="RemoveResourcesFromOrganizationalGroup", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RemoveResourcesFromOrganizationalGroupResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RemoveResourcesFromOrganizationalGroup1")]
        public void RemoveResourcesFromOrganizationalGroup(string resourceItemGuids, string organizationalGroupGuid) {
            this.Invoke("RemoveResourcesFromOrganizationalGroup1", new object[] {
                        resourceItemGuids,
                        organizationalGroupGuid});
        }

        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateResourceTarget", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid CreateResourceTarget(string configXml) {
            object[] results = this.Invoke("CreateResourceTarget", new object[] {
                        configXml});
            return ((System.Guid)(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetResourceTargetsXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceTargetsX", RequestElementName="GetResourceTargetsX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetResourceTargetsXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetResourceTargets(System.Guid policyItemGuid) {
            object[] results = this.Invoke("GetResourceTargets", new object[] {
                        policyItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetResourceTargetsResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetResourceTargets1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceTargets", RequestElementName="GetResourceTargets", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetResourceTargetsResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetResourceTargets(string policyItemGuid) {
            object[] results = this.Invoke("GetResourceTargets1", new object[] {
                        policyItemGuid});
            return ((System.Guid[])(results[0]));
        }

        [JalteZa.Framework.LogTraceExtensionAttribute]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetResourceTargetMembershipXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceTargetMembershipX", RequestElementName="GetResourceTargetMembershipX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetResourceTargetMembershipXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetResourceTargetMembership(System.Guid resourceTargetGuid) {
            object[] results = this.Invoke("GetResourceTargetMembership", new object[] {
                        resourceTargetGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetResourceTargetMembershipResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetResourceTargetMembership1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourceTargetMembership", RequestElementName="GetResourceTargetMembership", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetResourceTargetMembershipResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetResourceTargetMembership(string resourceTargetGuid) {
            object[] results = this.Invoke("GetResourceTargetMembership1", new object[] {
                        resourceTargetGuid});
            return ((System.Guid[])(results[0]));
        }

        [JalteZa.Framework.LogTraceExtensionAttribute]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetResourcesTargetedByPolicyXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourcesTargetedByPolicyX", RequestElementName="GetResourcesTargetedByPolicyX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetResourcesTargetedByPolicyXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetResourcesTargetedByPolicy(System.Guid policyItemGuid) {
            object[] results = this.Invoke("GetResourcesTargetedByPolicy", new object[] {
                        policyItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetResourcesTargetedByPolicyResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetResourcesTargetedByPolicy1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetResourcesTargetedByPolicy", RequestElementName="GetResourcesTargetedByPolicy", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetResourcesTargetedByPolicyResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid[] GetResourcesTargetedByPolicy(string policyItemGuid) {
            object[] results = this.Invoke("GetResourcesTargetedByPolicy1", new object[] {
                        policyItemGuid});
            return ((System.Guid[])(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AssignResourceTargetsToPolicyX", RequestElementName="AssignResourceTargetsToPolicyX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AssignResourceTargetsToPolicyXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignResourceTargetsToPolicy(System.Guid policyItemGuid, string resourceTargetsGuids) {
            this.Invoke("AssignResourceTargetsToPolicy", new object[] {
                        policyItemGuid,
                        resourceTargetsGuids});
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [System.Web.Services.WebMethodAttribute(MessageName="AssignResourceTargetsToPolicy1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/AssignResourceTargetsToPolicy", RequestElementName="AssignResourceTargetsToPolicy", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="AssignResourceTargetsToPolicyResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignResourceTargetsToPolicy(string policyItemGuid, string resourceTargetsGuids) {
            this.Invoke("AssignResourceTargetsToPolicy1", new object[] {
                        policyItemGuid,
                        resourceTargetsGuids});
        }

        [JalteZa.Framework.LogTraceExtensionAttribute]
        [return: System.Xml.Serialization.XmlElementAttribute("IsInOrganizationalGroupXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/IsInOrganizationalGroupX", RequestElementName="IsInOrganizationalGroupX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="IsInOrganizationalGroupXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsInOrganizationalGroup(System.Guid resourceItemGuid, System.Guid organizationalGroupGuid) {
            object[] results = this.Invoke("IsInOrganizationalGroup", new object[] {
                        resourceItemGuid,
                        organizationalGroupGuid});
            return ((bool)(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute("IsInOrganizationalGroupResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="IsInOrganizationalGroup1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/IsInOrganizationalGroup", RequestElementName="IsInOrganizationalGroup", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="IsInOrganizationalGroupResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsInOrganizationalGroup(string resourceItemGuid, string organizationalGroupGuid) {
            object[] results = this.Invoke("IsInOrganizationalGroup1", new object[] {
                        resourceItemGuid,
                        organizationalGroupGuid});
            return ((bool)(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute]
        [return: System.Xml.Serialization.XmlElementAttribute("IsInOrganizationalGroupDirectMembershipXResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/IsInOrganizationalGroupDirectMembershipX", RequestElementName="IsInOrganizationalGroupDirectMembershipX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="IsInOrganizationalGroupDirectMembershipXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsInOrganizationalGroupDirectMembership(System.Guid resourceItemGuid, System.Guid organizationalGroupGuid) {
            object[] results = this.Invoke("IsInOrganizationalGroupDirectMembership", new object[] {
                        resourceItemGuid,
                        organizationalGroupGuid});
            return ((bool)(results[0]));
        }
        
        [JalteZa.Framework.LogTraceExtensionAttribute()]
        [return: System.Xml.Serialization.XmlElementAttribute("IsInOrganizationalGroupDirectMembershipResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="IsInOrganizationalGroupDirectMembership1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/IsInOrganizationalGroupDirectMembership", RequestElementName="IsInOrganizationalGroupDirectMembership", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="IsInOrganizationalGroupDirectMembershipResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsInOrganizationalGroupDirectMembership(string resourceItemGuid, string organizationalGroupGuid) {
            object[] results = this.Invoke("IsInOrganizationalGroupDirectMembership1", new object[] {
                        resourceItemGuid,
                        organizationalGroupGuid});
            return ((bool)(results[0]));
        }
    }
}
