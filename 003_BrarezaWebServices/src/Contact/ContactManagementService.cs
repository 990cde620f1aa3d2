using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ComponentModel;
using JalteZa.Framework;
using Brareza.WebServices.HelpDesk;
using System.Web.Services;

namespace Brareza.WebServices.Contact
{
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name = "ContactManagementServiceSoap", Namespace = "http://Brareza.ASDK.Helpdesk.com")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
	public class ContactManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public ContactManagementService()
		{
			this.Url = "http://helpdesk.example/brareza/asdk.helpdesk/ContactManagementService.asmx";
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Helpdesk.com/CreateContact", RequestNamespace = "http://Brareza.ASDK.Helpdesk.com", ResponseNamespace = "http://Brareza.ASDK.Helpdesk.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long CreateContact(string name, string ntId, string email)
		{
			string methodName = "CreateContact";
			object[] parameters = { name, ntId, email };
			object[] results = this.Invoke(methodName, parameters);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Helpdesk.com/EditContactField", RequestNamespace = "http://Brareza.ASDK.Helpdesk.com", ResponseNamespace = "http://Brareza.ASDK.Helpdesk.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long EditContactField(string retrieve, string retrieveBy, string fieldName, string newValue)
		{
			string methodName = "EditContactField";
			object[] parameters = { retrieve, retrieveBy, fieldName, newValue };
			object[] results = this.Invoke(methodName, parameters);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Helpdesk.com/ViewContactField", RequestNamespace = "http://Brareza.ASDK.Helpdesk.com", ResponseNamespace = "http://Brareza.ASDK.Helpdesk.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public string ViewContactField(string retrieve, string retrieveBy, string fieldName)
		{
			string methodName = "ViewContactField";
			object[] parameters = { retrieve, retrieveBy, fieldName };
			object[] results = this.Invoke(methodName, parameters);
			return ((string)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Helpdesk.com/ViewContact", RequestNamespace = "http://Brareza.ASDK.Helpdesk.com", ResponseNamespace = "http://Brareza.ASDK.Helpdesk.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public string ViewContact(string retrieve, string retrieveBy)
		{
			string methodName = "ViewContact";
			object[] parameters = { retrieve, retrieveBy };
			object[] results = this.Invoke(methodName, parameters);
			return ((string)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.Helpdesk.com/ViewContactComplete", RequestNamespace = "http://Brareza.ASDK.Helpdesk.com", ResponseNamespace = "http://Brareza.ASDK.Helpdesk.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public string ViewContactComplete(string retrieve, string retrieveBy)
		{
			string methodName = "ViewContactComplete";
			object[] parameters = { retrieve, retrieveBy };
			object[] results = this.Invoke(methodName, parameters);
			return ((string)(results[0]));
		}
	}
}
