using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Jalmedor.WebServices.Reports
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "7.1.1460.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Web.Services.WebServiceBindingAttribute(Name="ReportManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
	public class ReportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public ReportManagementService()
		{
			this.Url = "http://10.104.127.31/brareza/asdk.ns/ReportManagementService.asmx";
		}
	
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateReportUsingRawSqlQueryX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="CreateReportUsingRawSqlQueryX", ResponseElementName="CreateReportUsingRawSqlQueryXResponse")]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateReportUsingRawSqlQueryXResult")]
		[JalteZa.Framework.LogTraceExtension]
		public ItemDetails CreateReportUsingRawSqlQuery(string reportName, string reportDescription, string dataSourceName, System.Guid folderGuid, string sqlQuery)
		{
			object[] results = this.Invoke("CreateReportUsingRawSqlQuery", new object[] {
			                                                           	reportName,
			                                                           	reportDescription,
			                                                           	dataSourceName,
			                                                           	folderGuid,
			                                                           	sqlQuery
			                                                           });
			return ((ItemDetails)(results[0]));
		}
	
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateReportUsingRawSqlQuery", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="CreateReportUsingRawSqlQuery", ResponseElementName="CreateReportUsingRawSqlQueryResponse")]
		[return: System.Xml.Serialization.XmlElementAttribute("CreateReportUsingRawSqlQueryResult")]
		[System.Web.Services.WebMethodAttribute(MessageName="CreateReportUsingRawSqlQuery1")]
		[JalteZa.Framework.LogTraceExtension]
		public ItemDetails CreateReportUsingRawSqlQuery(string reportName, string reportDescription, string dataSourceName, string folderGuid, string sqlQuery)
		{
			object[] results = this.Invoke("CreateReportUsingRawSqlQuery1", new object[] {
			                                                            	reportName,
			                                                            	reportDescription,
			                                                            	dataSourceName,
			                                                            	folderGuid,
			                                                            	sqlQuery
			                                                            });
			return ((ItemDetails)(results[0]));
		}
	
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetReportParametersX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="GetReportParametersX", ResponseElementName="GetReportParametersXResponse")]
		[return: System.Xml.Serialization.XmlElementAttribute("GetReportParametersXResult")]
		[JalteZa.Framework.LogTraceExtension]
		public System.Xml.XmlNode GetReportParameters(System.Guid reportItemGuid)
		{
			object[] results = this.Invoke("GetReportParameters", new object[] {
			                                                      	reportItemGuid
			                                                      });
			return ((System.Xml.XmlNode)(results[0]));
		}
	
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetReportParameters", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="GetReportParameters", ResponseElementName="GetReportParametersResponse")]
		[return: System.Xml.Serialization.XmlElementAttribute("GetReportParametersResult")]
		[System.Web.Services.WebMethodAttribute(MessageName="GetReportParameters1")]
		[JalteZa.Framework.LogTraceExtension]
		public System.Xml.XmlNode GetReportParameters(string reportItemGuid)
		{
			object[] results = this.Invoke("GetReportParameters1", new object[] {
			                                                       	reportItemGuid
			                                                       });
			return ((System.Xml.XmlNode)(results[0]));
		}
	
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunReportX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="RunReportX", ResponseElementName="RunReportXResponse")]
		[return: System.Xml.Serialization.XmlElementAttribute("RunReportXResult")]
		[JalteZa.Framework.LogTraceExtension]
		public System.Xml.XmlNode RunReport(System.Guid reportItemGuid)
		{
			object[] results = this.Invoke("RunReport", new object[] {
			                                            	reportItemGuid
			                                            });
			return ((System.Xml.XmlNode)(results[0]));
		}
	
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunReport", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="RunReport", ResponseElementName="RunReportResponse")]
		[return: System.Xml.Serialization.XmlElementAttribute("RunReportResult")]
		[System.Web.Services.WebMethodAttribute(MessageName="RunReport1")]
		[JalteZa.Framework.LogTraceExtension]
		public System.Xml.XmlNode RunReport(string reportItemGuid)
		{
			object[] results = this.Invoke("RunReport1", new object[] {
			                                             	reportItemGuid
			                                             });
			return ((System.Xml.XmlNode)(results[0]));
		}
	
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunReportWithParametersX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="RunReportWithParametersX", ResponseElementName="RunReportWithParametersXResponse")]
		[return: System.Xml.Serialization.XmlElementAttribute("RunReportWithParametersXResult")]
		[JalteZa.Framework.LogTraceExtension]
		public System.Xml.XmlNode RunReportWithParameters(System.Guid reportItemGuid, string nameValuePairs)
		{
			object[] results = this.Invoke("RunReportWithParameters", new object[] {
			                                                          	reportItemGuid,
			                                                          	nameValuePairs
			                                                          });
			return ((System.Xml.XmlNode)(results[0]));
		}
	
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunReportWithParameters", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="RunReportWithParameters", ResponseElementName="RunReportWithParametersResponse")]
		[return: System.Xml.Serialization.XmlElementAttribute("RunReportWithParametersResult")]
		[System.Web.Services.WebMethodAttribute(MessageName="RunReportWithParameters1")]
		[JalteZa.Framework.LogTraceExtension]
		public System.Xml.XmlNode RunReportWithParameters(string reportItemGuid, string nameValuePairs)
		{
			object[] results = this.Invoke("RunReportWithParameters1", new object[] {
			                                                           	reportItemGuid,
			                                                           	nameValuePairs
			                                                           });
			return ((System.Xml.XmlNode)(results[0]));
		}
	}
}
