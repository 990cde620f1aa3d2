/*
 * Defines a SOAP client proxy for the scoping management web service and the authentication header
 * it carries. ScopingManagementService extends SoapHttpClientProtocol and holds one
 * authenticationHeaderBrarezaHeaderType in brarezaHeaderValue. GetResourceTargetMembership sends a
 * Guid in a document-literal, wrapped request with that header attached and returns the Guid array
 * read from the response.
 */
namespace Jalmedor.WebServices.Scoping {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScopingManagementService", Namespace="http://Brareza.com/ServiceMetaData/v7.0/ScopingManagementService.asmx")]
    public partial class ScopingManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Header instance attached to each call whose SoapHeader attribute names
        /// brarezaHeaderValue, which here is GetResourceTargetMembership.
        /// </summary>
        private authenticationHeaderBrarezaHeaderType brarezaHeaderValueField;

        public ScopingManagementService() {
            // This initial Url is overwritten by the components in this document before they call
            // the service.
            this.Url = "PLACEHOLDER";
        }
        
        public authenticationHeaderBrarezaHeaderType brarezaHeaderValue {
            get {
                return this.brarezaHeaderValueField;
            }
            set {
                this.brarezaHeaderValueField = value;
            }
        }
        
        /// <summary>
        /// The string names the brarezaHeaderValue property. Renaming that property without
        /// changing this string breaks header serialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("brarezaHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.com/ServiceMetaData/v7.0/ScopingManagementService.asmx/GetResou" +
            "rceTargetMembership", RequestNamespace="http://Brareza.com/ServiceMetaData/v7.0/ScopingManagementService.asmx", ResponseNamespace="http://Brareza.com/ServiceMetaData/v7.0/ScopingManagementService.asmx", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("guid", IsNullable=false)]
        public System.Guid[] GetResourceTargetMembership(System.Guid resourceTargetGuid) {
            // Invoke serializes the argument as the resourceTargetGuid element of the wrapped
            // request, posts it to Url, and returns the deserialized response parts.
            object[] results = this.Invoke("GetResourceTargetMembership", new object[] {
                        resourceTargetGuid});
            // Element 0 holds the method's return value, read from an array whose items are guid
            // elements.
            return ((System.Guid[])(results[0]));
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Brareza.com/ServiceMetaData/v7.0/Security.asmx")]
    [System.Xml.Serialization.XmlRootAttribute("authenticationHeader", Namespace="http://Brareza.com/ServiceMetaData/v7.0/Security.asmx", IsNullable=false)]
    public partial class authenticationHeaderBrarezaHeaderType : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// Serialized as the token child of the authenticationHeader element in the Security
        /// namespace.
        /// </summary>
        private string tokenField;

        /// <summary>
        /// Serialized as the identity child of the same authenticationHeader element.
        /// </summary>
        private string identityField;

        public string token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        public string identity {
            get {
                return this.identityField;
            }
            set {
                this.identityField = value;
            }
        }
    }
}
