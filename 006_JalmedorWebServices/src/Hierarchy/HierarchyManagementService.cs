namespace Jalmedor.WebServices.Hierarchy {
		using System.Diagnostics;
		using System.Web.Services;
		using System.ComponentModel;
		using System.Web.Services.Protocols;
		using System;
		using System.Xml.Serialization;
		
		
    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "7.1.1460.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Web.Services.WebServiceBindingAttribute(Name="HierarchyManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class HierarchyManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public HierarchyManagementService() {
            this.Url = "http://10.104.127.31/brareza/asdk.ns/HierarchyManagementService.asmx";
        }

        [JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnableReplicationForItemInstanceX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="EnableReplicationForItemInstanceX", ResponseElementName="EnableReplicationForItemInstanceXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void EnableReplicationForItemInstance(System.Guid itemGuid, bool enable) {
			this.Invoke("EnableReplicationForItemInstance", new object[] {
						itemGuid,
						enable});
		}
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.WebMethodAttribute(MessageName="EnableReplicationForItemInstance1")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnableReplicationForItemInstance", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="EnableReplicationForItemInstance", ResponseElementName="EnableReplicationForItemInstanceResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void EnableReplicationForItemInstance(string itemGuid, bool enable) {
			this.Invoke("EnableReplicationForItemInstance1", new object[] {
						itemGuid,
						enable});
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/IsHierarchyManagedX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="IsHierarchyManagedX", ResponseElementName="IsHierarchyManagedXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[JalteZa.Framework.LogTraceExtension()]
		[return: System.Xml.Serialization.XmlElementAttribute("IsHierarchyManagedXResult")]
		public bool IsHierarchyManaged(System.Guid itemGuid) {
			object[] results = this.Invoke("IsHierarchyManaged", new object[] {
						itemGuid});
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/IsHierarchyManaged", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="IsHierarchyManaged", ResponseElementName="IsHierarchyManagedResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.WebMethodAttribute(MessageName="IsHierarchyManaged1")]
		[return: System.Xml.Serialization.XmlElementAttribute("IsHierarchyManagedResult")]
		public bool IsHierarchyManaged(string itemGuid) {
			object[] results = this.Invoke("IsHierarchyManaged1", new object[] {
						itemGuid});
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/IsHierarchyPublishedX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="IsHierarchyPublishedX", ResponseElementName="IsHierarchyPublishedXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("IsHierarchyPublishedXResult")]
		public bool IsHierarchyPublished(System.Guid itemGuid) {
			object[] results = this.Invoke("IsHierarchyPublished", new object[] {
						itemGuid});
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/IsHierarchyPublished", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="IsHierarchyPublished", ResponseElementName="IsHierarchyPublishedResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.WebMethodAttribute(MessageName="IsHierarchyPublished1")]
		[return: System.Xml.Serialization.XmlElementAttribute("IsHierarchyPublishedResult")]
		public bool IsHierarchyPublished(string itemGuid) {
			object[] results = this.Invoke("IsHierarchyPublished1", new object[] {
						itemGuid});
			return ((bool)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateStandardItemHierarchyRuleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateStandardItemHierarchyRuleX", ResponseElementName="CreateStandardItemHierarchyRuleXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateStandardItemHierarchyRuleXResult")]
		public System.Guid CreateStandardItemHierarchyRule(string name, string description, bool enabled, System.Guid sharedScheduleGuid, string ruleType, string collectionItemGuids, System.Guid parentFolderGuid) {
			object[] results = this.Invoke("CreateStandardItemHierarchyRule", new object[] {
						name,
						description,
						enabled,
						sharedScheduleGuid,
						ruleType,
						collectionItemGuids,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateStandardItemHierarchyRule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateStandardItemHierarchyRule", ResponseElementName="CreateStandardItemHierarchyRuleResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.WebMethodAttribute(MessageName="CreateStandardItemHierarchyRule1")]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateStandardItemHierarchyRuleResult")]
		public System.Guid CreateStandardItemHierarchyRule(string name, string description, bool enabled, string sharedScheduleGuid, string ruleType, string collectionItemGuids, string parentFolderGuid) {
			object[] results = this.Invoke("CreateStandardItemHierarchyRule1", new object[] {
						name,
						description,
						enabled,
						sharedScheduleGuid,
						ruleType,
						collectionItemGuids,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateStandardResourceHierarchyRuleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateStandardResourceHierarchyRuleX", ResponseElementName="CreateStandardResourceHierarchyRuleXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[JalteZa.Framework.LogTraceExtension()]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateStandardResourceHierarchyRuleXResult")]
		public System.Guid CreateStandardResourceHierarchyRule(string name, string description, bool enabled, System.Guid sharedScheduleGuid, string replicationType, string resourceIdentificationGuids, string dataClassGuids, bool verificationEnabled, int verificationLevel, string direction, System.Guid parentFolderGuid) {
			object[] results = this.Invoke("CreateStandardResourceHierarchyRule", new object[] {
						name,
						description,
						enabled,
						sharedScheduleGuid,
						replicationType,
						resourceIdentificationGuids,
						dataClassGuids,
						verificationEnabled,
						verificationLevel,
						direction,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.WebMethodAttribute(MessageName="CreateStandardResourceHierarchyRule1")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateStandardResourceHierarchyRule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateStandardResourceHierarchyRule", ResponseElementName="CreateStandardResourceHierarchyRuleResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateStandardResourceHierarchyRuleResult")]
		public System.Guid CreateStandardResourceHierarchyRule(string name, string description, bool enabled, string sharedScheduleGuid, string replicationType, string resourceIdentificationGuids, string dataClassGuids, bool verificationEnabled, int verificationLevel, string direction, string parentFolderGuid) {
			object[] results = this.Invoke("CreateStandardResourceHierarchyRule1", new object[] {
						name,
						description,
						enabled,
						sharedScheduleGuid,
						replicationType,
						resourceIdentificationGuids,
						dataClassGuids,
						verificationEnabled,
						verificationLevel,
						direction,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateStandardEventHierarchyRuleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateStandardEventHierarchyRuleX", ResponseElementName="CreateStandardEventHierarchyRuleXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[JalteZa.Framework.LogTraceExtension()]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateStandardEventHierarchyRuleXResult")]
		public System.Guid CreateStandardEventHierarchyRule(string name, string description, bool enabled, System.Guid sharedScheduleGuid, string replicationType, string resourceIdentificationGuids, string eventClassGuids, int rowCount, bool resend, string direction, System.Guid parentFolderGuid) {
			object[] results = this.Invoke("CreateStandardEventHierarchyRule", new object[] {
						name,
						description,
						enabled,
						sharedScheduleGuid,
						replicationType,
						resourceIdentificationGuids,
						eventClassGuids,
						rowCount,
						resend,
						direction,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateStandardEventHierarchyRule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateStandardEventHierarchyRule", ResponseElementName="CreateStandardEventHierarchyRuleResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.WebMethodAttribute(MessageName="CreateStandardEventHierarchyRule1")]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateStandardEventHierarchyRuleResult")]
		public System.Guid CreateStandardEventHierarchyRule(string name, string description, bool enabled, string sharedScheduleGuid, string replicationType, string resourceIdentificationGuids, string eventClassGuids, int rowCount, bool resend, string direction, string parentFolderGuid) {
			object[] results = this.Invoke("CreateStandardEventHierarchyRule1", new object[] {
						name,
						description,
						enabled,
						sharedScheduleGuid,
						replicationType,
						resourceIdentificationGuids,
						eventClassGuids,
						rowCount,
						resend,
						direction,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateStandardSecurityHierarchyRuleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateStandardSecurityHierarchyRuleX", ResponseElementName="CreateStandardSecurityHierarchyRuleXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateStandardSecurityHierarchyRuleXResult")]
		public System.Guid CreateStandardSecurityHierarchyRule(string name, string description, bool enabled, System.Guid sharedScheduleGuid, string ruleType, string securityGuids, System.Guid parentFolderGuid) {
			object[] results = this.Invoke("CreateStandardSecurityHierarchyRule", new object[] {
						name,
						description,
						enabled,
						sharedScheduleGuid,
						ruleType,
						securityGuids,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateStandardSecurityHierarchyRule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateStandardSecurityHierarchyRule", ResponseElementName="CreateStandardSecurityHierarchyRuleResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.WebMethodAttribute(MessageName="CreateStandardSecurityHierarchyRule1")]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateStandardSecurityHierarchyRuleResult")]
		public System.Guid CreateStandardSecurityHierarchyRule(string name, string description, bool enabled, string sharedScheduleGuid, string ruleType, string securityGuids, string parentFolderGuid) {
			object[] results = this.Invoke("CreateStandardSecurityHierarchyRule1", new object[] {
						name,
						description,
						enabled,
						sharedScheduleGuid,
						ruleType,
						securityGuids,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCustomEventHierarchyRuleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateCustomEventHierarchyRuleX", ResponseElementName="CreateCustomEventHierarchyRuleXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[JalteZa.Framework.LogTraceExtension()]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateCustomEventHierarchyRuleXResult")]
		public System.Guid CreateCustomEventHierarchyRule(string name, string description, bool enabled, string customScheduleXml, string replicationType, string resourceIdentificationGuids, string eventClassGuids, int rowCount, bool resend, string direction, System.Guid parentFolderGuid) {
			object[] results = this.Invoke("CreateCustomEventHierarchyRule", new object[] {
						name,
						description,
						enabled,
						customScheduleXml,
						replicationType,
						resourceIdentificationGuids,
						eventClassGuids,
						rowCount,
						resend,
						direction,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCustomEventHierarchyRule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateCustomEventHierarchyRule", ResponseElementName="CreateCustomEventHierarchyRuleResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.WebMethodAttribute(MessageName="CreateCustomEventHierarchyRule1")]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateCustomEventHierarchyRuleResult")]
		public System.Guid CreateCustomEventHierarchyRule(string name, string description, bool enabled, string customScheduleXml, string replicationType, string resourceIdentificationGuids, string eventClassGuids, int rowCount, bool resend, string direction, string parentFolderGuid) {
			object[] results = this.Invoke("CreateCustomEventHierarchyRule1", new object[] {
						name,
						description,
						enabled,
						customScheduleXml,
						replicationType,
						resourceIdentificationGuids,
						eventClassGuids,
						rowCount,
						resend,
						direction,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCustomItemHierarchyRuleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateCustomItemHierarchyRuleX", ResponseElementName="CreateCustomItemHierarchyRuleXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateCustomItemHierarchyRuleXResult")]
		public System.Guid CreateCustomItemHierarchyRule(string name, string description, bool enabled, string customScheduleXml, string ruleType, string collectionItemGuids, System.Guid parentFolderGuid) {
			object[] results = this.Invoke("CreateCustomItemHierarchyRule", new object[] {
						name,
						description,
						enabled,
						customScheduleXml,
						ruleType,
						collectionItemGuids,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCustomItemHierarchyRule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateCustomItemHierarchyRule", ResponseElementName="CreateCustomItemHierarchyRuleResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.WebMethodAttribute(MessageName="CreateCustomItemHierarchyRule1")]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateCustomItemHierarchyRuleResult")]
		public System.Guid CreateCustomItemHierarchyRule(string name, string description, bool enabled, string customScheduleXml, string ruleType, string collectionItemGuids, string parentFolderGuid) {
			object[] results = this.Invoke("CreateCustomItemHierarchyRule1", new object[] {
						name,
						description,
						enabled,
						customScheduleXml,
						ruleType,
						collectionItemGuids,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCustomResourceHierarchyRuleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateCustomResourceHierarchyRuleX", ResponseElementName="CreateCustomResourceHierarchyRuleXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateCustomResourceHierarchyRuleXResult")]
		public System.Guid CreateCustomResourceHierarchyRule(string name, string description, bool enabled, string customScheduleXml, string replicationType, string resourceIdentificationGuids, string dataClassGuids, bool verificationEnabled, int verificationLevel, string direction, System.Guid parentFolderGuid) {
			object[] results = this.Invoke("CreateCustomResourceHierarchyRule", new object[] {
						name,
						description,
						enabled,
						customScheduleXml,
						replicationType,
						resourceIdentificationGuids,
						dataClassGuids,
						verificationEnabled,
						verificationLevel,
						direction,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCustomResourceHierarchyRule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateCustomResourceHierarchyRule", ResponseElementName="CreateCustomResourceHierarchyRuleResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.WebMethodAttribute(MessageName="CreateCustomResourceHierarchyRule1")]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateCustomResourceHierarchyRuleResult")]
		public System.Guid CreateCustomResourceHierarchyRule(string name, string description, bool enabled, string customScheduleXml, string replicationType, string resourceIdentificationGuids, string dataClassGuids, bool verificationEnabled, int verificationLevel, string direction, string parentFolderGuid) {
			object[] results = this.Invoke("CreateCustomResourceHierarchyRule1", new object[] {
						name,
						description,
						enabled,
						customScheduleXml,
						replicationType,
						resourceIdentificationGuids,
						dataClassGuids,
						verificationEnabled,
						verificationLevel,
						direction,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCustomSecurityHierarchyRuleX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateCustomSecurityHierarchyRuleX", ResponseElementName="CreateCustomSecurityHierarchyRuleXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[JalteZa.Framework.LogTraceExtension()]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateCustomSecurityHierarchyRuleXResult")]
		public System.Guid CreateCustomSecurityHierarchyRule(string name, string description, bool enabled, string customScheduleXml, string ruleType, string securityGuids, System.Guid parentFolderGuid) {
			object[] results = this.Invoke("CreateCustomSecurityHierarchyRule", new object[] {
						name,
						description,
						enabled,
						customScheduleXml,
						ruleType,
						securityGuids,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateCustomSecurityHierarchyRule", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="CreateCustomSecurityHierarchyRule", ResponseElementName="CreateCustomSecurityHierarchyRuleResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.WebMethodAttribute(MessageName="CreateCustomSecurityHierarchyRule1")]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateCustomSecurityHierarchyRuleResult")]
		public System.Guid CreateCustomSecurityHierarchyRule(string name, string description, bool enabled, string customScheduleXml, string ruleType, string securityGuids, string parentFolderGuid) {
			object[] results = this.Invoke("CreateCustomSecurityHierarchyRule1", new object[] {
						name,
						description,
						enabled,
						customScheduleXml,
						ruleType,
						securityGuids,
						parentFolderGuid});
			return ((System.Guid)(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnableHierarchyEditablePropertyX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="EnableHierarchyEditablePropertyX", ResponseElementName="EnableHierarchyEditablePropertyXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void EnableHierarchyEditableProperty(System.Guid itemGuid, string propertyName, bool enable) {
			this.Invoke("EnableHierarchyEditableProperty", new object[] {
						itemGuid,
						propertyName,
						enable});
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.WebMethodAttribute(MessageName="EnableHierarchyEditableProperty1")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnableHierarchyEditableProperty", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="EnableHierarchyEditableProperty", ResponseElementName="EnableHierarchyEditablePropertyResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void EnableHierarchyEditableProperty(string itemGuid, string propertyName, bool enable) {
			this.Invoke("EnableHierarchyEditableProperty1", new object[] {
						itemGuid,
						propertyName,
						enable});
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetHierarchyEditablePropertiesX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="GetHierarchyEditablePropertiesX", ResponseElementName="GetHierarchyEditablePropertiesXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[JalteZa.Framework.LogTraceExtension()]
		[return: System.Xml.Serialization.XmlArrayAttribute("GetHierarchyEditablePropertiesXResult")]
		public string[] GetHierarchyEditableProperties(System.Guid itemGuid) {
			object[] results = this.Invoke("GetHierarchyEditableProperties", new object[] {
						itemGuid});
			return ((string[])(results[0]));
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetHierarchyEditableProperties", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="GetHierarchyEditableProperties", ResponseElementName="GetHierarchyEditablePropertiesResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute("GetHierarchyEditablePropertiesResult")]
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.WebMethodAttribute(MessageName="GetHierarchyEditableProperties1")]
		public string[] GetHierarchyEditableProperties(string itemGuid) {
			object[] results = this.Invoke("GetHierarchyEditableProperties1", new object[] {
						itemGuid});
			return ((string[])(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetEnabledHierarchyEditablePropertiesX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="GetEnabledHierarchyEditablePropertiesX", ResponseElementName="GetEnabledHierarchyEditablePropertiesXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlArrayAttribute("GetEnabledHierarchyEditablePropertiesXResult")]
		public string[] GetEnabledHierarchyEditableProperties(System.Guid itemGuid) {
			object[] results = this.Invoke("GetEnabledHierarchyEditableProperties", new object[] {
						itemGuid});
			return ((string[])(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetEnabledHierarchyEditableProperties", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="GetEnabledHierarchyEditableProperties", ResponseElementName="GetEnabledHierarchyEditablePropertiesResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[System.Web.Services.WebMethodAttribute(MessageName="GetEnabledHierarchyEditableProperties1")]
		[return: System.Xml.Serialization.XmlArrayAttribute("GetEnabledHierarchyEditablePropertiesResult")]
		public string[] GetEnabledHierarchyEditableProperties(string itemGuid) {
			object[] results = this.Invoke("GetEnabledHierarchyEditableProperties1", new object[] {
						itemGuid});
			return ((string[])(results[0]));
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunDifferentialReplicationX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="RunDifferentialReplicationX", ResponseElementName="RunDifferentialReplicationXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void RunDifferentialReplication(System.Guid nodeGuid) {
			this.Invoke("RunDifferentialReplication", new object[] {
						nodeGuid});
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.WebMethodAttribute(MessageName="RunDifferentialReplication1")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunDifferentialReplication", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="RunDifferentialReplication", ResponseElementName="RunDifferentialReplicationResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void RunDifferentialReplication(string nodeGuid) {
			this.Invoke("RunDifferentialReplication1", new object[] {
						nodeGuid});
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunCompleteReplicationX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="RunCompleteReplicationX", ResponseElementName="RunCompleteReplicationXResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void RunCompleteReplication(System.Guid nodeGuid) {
			this.Invoke("RunCompleteReplication", new object[] {
						nodeGuid});
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.WebMethodAttribute(MessageName="RunCompleteReplication1")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunCompleteReplication", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", RequestElementName="RunCompleteReplication", ResponseElementName="RunCompleteReplicationResponse", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void RunCompleteReplication(string nodeGuid) {
			this.Invoke("RunCompleteReplication1", new object[] {
						nodeGuid});
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/EnableHierarchyReplication", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void EnableHierarchyReplication(bool enable) {
			this.Invoke("EnableHierarchyReplication", new object[] {
						enable});
		}
		
		/// <remarks/>
		[JalteZa.Framework.LogTraceExtension()]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/IsHierarchyMember", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool IsHierarchyMember() {
			object[] results = this.Invoke("IsHierarchyMember", new object[0]);
			return ((bool)(results[0]));
		}
	}
}
