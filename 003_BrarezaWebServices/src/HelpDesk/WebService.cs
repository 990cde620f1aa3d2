using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.ComponentModel;
using JalteZa.Framework;

namespace Brareza.WebServices.HelpDesk
{


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name = "WebServiceSoap", Namespace = "http://www.brareza.com/helpdesk/webservices")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NameValue[]))]
	public class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public WebService()
		{
			this.Url = "http://helpdesk.example/aexhd/webService.asmx";		
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/Abandon", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long Abandon()
		{
			object[] results = this.Invoke("Abandon", new object[0]);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/PingBackground", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long PingBackground()
		{
			object[] results = this.Invoke("PingBackground", new object[0]);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/Authenticate", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long Authenticate(string serviceWorkerGuid)
		{
			string methodName = "Authenticate";
			object[] parameters = { serviceWorkerGuid };
			object[] results = this.Invoke(methodName, parameters);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/AutoConfigure", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public bool AutoConfigure(string secretKey)
		{
			string methodName = "AutoConfigure";
			object[] parameters = { secretKey };
			object[] results = this.Invoke(methodName, parameters);
			return ((bool)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/AddWorkItemRating", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public bool AddWorkItemRating(int workitem_number, int rating, string comment)
		{
			string methodName = "AddWorkItemRating";
			object[] parameters = { workitem_number, rating, comment };
			object[] results = this.Invoke(methodName, parameters);
			return ((bool)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/WorkItemRetrieve", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public System.Data.DataSet WorkItemRetrieve(string id)
		{
			string methodName = "WorkItemRetrieve";
			object[] parameters = { id };
			object[] results = this.Invoke(methodName, parameters);
			return ((System.Data.DataSet)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/WorkItemCreate", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long WorkItemCreate(NameValue[] workitemData, string notifyRuleIDs, Attachment[] attachments, string auxdata)
		{
			string methodName = "WorkItemCreate";
			object[] parameters = { workitemData, notifyRuleIDs, attachments, auxdata };
			object[] results = this.Invoke(methodName, parameters);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/WorkItemUpdate", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long WorkItemUpdate(long workitemNumber, int workitemVersion, NameValue[] workitemData, string notifyRuleIDs, Attachment[] attachments, string auxdata)
		{
			string methodName = "WorkItemUpdate";
			object[] parameters = { workitemNumber, workitemVersion, workitemData, notifyRuleIDs, attachments, auxdata };
			object[] results = this.Invoke(methodName, parameters);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ProcessWorkItem", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public System.Xml.XmlElement ProcessWorkItem()
		{
			object[] results = this.Invoke("ProcessWorkItem", new object[0]);
			return ((System.Xml.XmlElement)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ContactRetrieve", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public System.Data.DataSet ContactRetrieve(string id, RetrieveBy retrieveBy)
		{
			string methodName = "ContactRetrieve";
			object[] parameters = { id, retrieveBy };
			object[] results = this.Invoke(methodName, parameters);
			return ((System.Data.DataSet)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ContactCreate", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long ContactCreate(NameValue[] contactData)
		{
			string methodName = "ContactCreate";
			object[] parameters = { contactData };
			object[] results = this.Invoke(methodName, parameters);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ContactUpdate", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long ContactUpdate(long contactNumber, int contactVersion, NameValue[] contactData)
		{
			string methodName = "ContactUpdate";
			object[] parameters = { contactNumber, contactVersion, contactData };
			object[] results = this.Invoke(methodName, parameters);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ProcessContact", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long ProcessContact()
		{
			object[] results = this.Invoke("ProcessContact", new object[0]);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/PushFileToServer", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public Attachment PushFileToServer(bool isUrl, string inpFileOrUrl, string description, string contentBase64)
		{
			string methodName = "PushFileToServer";
			object[] parameters = { isUrl, inpFileOrUrl, description, contentBase64 };
			object[] results = this.Invoke(methodName, parameters);
			return ((Attachment)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ExecuteQuery", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public System.Data.DataSet ExecuteQuery(string queryText, int maxRowsToReturn)
		{
			string methodName = "ExecuteQuery";
			object[] parameters = { queryText, maxRowsToReturn };
			object[] results = this.Invoke(methodName, parameters);
			return ((System.Data.DataSet)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/CreateServiceWorker", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public long CreateServiceWorker(string serviceWorkerGuid, string serviceWorkerName, string serviceWorkerFullName)
		{
			string methodName = "CreateServiceWorker";
			object[] parameters = { serviceWorkerGuid, serviceWorkerName, serviceWorkerFullName };
			object[] results = this.Invoke(methodName, parameters);
			return ((long)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/ImportHelpdeskData", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public bool ImportHelpdeskData(string xmlHelpdeskData)
		{
			string methodName = "ImportHelpdeskData";
			object[] parameters = { xmlHelpdeskData };
			object[] results = this.Invoke(methodName, parameters);
			return ((bool)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/CheckHelpdeskDataVersion", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public int CheckHelpdeskDataVersion(string dataType, string dataGuid)
		{
			string methodName = "CheckHelpdeskDataVersion";
			object[] parameters = { dataType, dataGuid };
			object[] results = this.Invoke(methodName, parameters);
			return ((int)(results[0]));
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.brareza.com/helpdesk/webservices/GetExecutionTraces", RequestNamespace = "http://www.brareza.com/helpdesk/webservices", ResponseNamespace = "http://www.brareza.com/helpdesk/webservices", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[LogTraceExtension]
		public object[] GetExecutionTraces()
		{
			object[] results = this.Invoke("GetExecutionTraces", new object[0]);
			return ((object[])(results[0]));
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brareza.com/helpdesk/webservices")]
	[JalteZa.Framework.CustomEqualsAttribute()]
	[JalteZa.Framework.CustomToStringAttribute()]
	public class NameValue
	{
		#region Fields

		private string _name;
		private object _value;

		#endregion

		#region Methods

		public override string ToString()
		{
			Type type = GetType();
			object[] attributes = type.GetCustomAttributes(typeof(CustomToStringAttribute), true);
			if (attributes.Length > 0)
			{
				string text = "Type: " + type.Name;
				System.Reflection.PropertyInfo[] properties = type.GetProperties();
				for (int i = 0; i < properties.Length; i++)
				{
					System.Reflection.PropertyInfo property = properties[i];
					if (property.GetCustomAttributes(typeof(IncludeInToStringAttribute), true).Length > 0)
					{
						text += System.Environment.NewLine + property.Name + ": " + property.GetValue(this, null);
					}
				}
				return text;
			}
			else
				return base.ToString();
		}

		[IncludeInEqualsAttribute()]
		[IncludeInToStringAttribute()]
		public string Name
		{
			get
			{
				return _name;
			}

			set
			{
				_name = value;
			}
		}

		[IncludeInEqualsAttribute()]
		[IncludeInToStringAttribute()]
		public object Value
		{
			get
			{
				return _value;
			}

			set
			{
				_value = value;
			}
		}

		#endregion
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brareza.com/helpdesk/webservices")]
	[JalteZa.Framework.CustomEqualsAttribute()]
	[JalteZa.Framework.CustomToStringAttribute()]
	public class Attachment
	{
		#region Fields

		private bool _isUrl;
		private string _url;
		private string _originalFile;
		private string _description;

		#endregion

		#region Methods

		public override string ToString()
		{
			Type type = GetType();
			object[] attributes = type.GetCustomAttributes(typeof(CustomToStringAttribute), true);
			if (attributes.Length > 0)
			{
				string text = "Type: " + type.Name;
				System.Reflection.PropertyInfo[] properties = type.GetProperties();
				for (int i = 0; i < properties.Length; i++)
				{
					System.Reflection.PropertyInfo property = properties[i];
					if (property.GetCustomAttributes(typeof(IncludeInToStringAttribute), true).Length > 0)
					{
						text += System.Environment.NewLine + property.Name + ": " + property.GetValue(this, null);
					}
				}
				return text;
			}
			else
				return base.ToString();
		}

		[IncludeInEqualsAttribute()]
		[IncludeInToStringAttribute()]
		public bool IsUrl
		{
			get
			{
				return _isUrl;
			}

			set
			{
				_isUrl = value;
			}
		}

		[IncludeInEqualsAttribute()]
		[IncludeInToStringAttribute()]
		public string Url
		{
			get
			{
				return _url;
			}

			set
			{
				_url = value;
			}
		}

		[IncludeInEqualsAttribute()]
		[IncludeInToStringAttribute()]
		public string OriginalFile
		{
			get
			{
				return _originalFile;
			}

			set
			{
				_originalFile = value;
			}
		}

		[IncludeInEqualsAttribute()]
		[IncludeInToStringAttribute()]
		public string Description
		{
			get
			{
				return _description;
			}

			set
			{
				_description = value;
			}
		}

		#endregion
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brareza.com/helpdesk/webservices")]
	public enum RetrieveBy
	{

		Name,

		Email,

		NtId,
	}
}
