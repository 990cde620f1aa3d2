namespace Brareza.WebServices.Reports
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core.ItemMgmtWS;


    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("JalteZa.Tool.Generator", "6.5.1302.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ReportManagementServiceSoap", Namespace="http://Brareza.ASDK.NS.com")]
    public class ReportManagementService : SoapHttpClientProtocol
    {
        public ReportManagementService()
        {
            this.Url = "http://203.0.113.10/brareza/asdk.ns/ReportManagementService.asmx";
        }
        
        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("CreateReportXResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateReportX", RequestElementName="CreateReportX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateReportXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public ItemDetails CreateReport(string reportName, System.Guid folderGuid, string SQLQuery)
        {
            object[] results = this.Invoke("CreateReport", new object[] {
                        reportName,
                        folderGuid,
                        SQLQuery});
            return ((ItemDetails)(results[0]));
        }
        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("CreateReportResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/CreateReport", RequestElementName="CreateReport", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="CreateReportResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [WebMethodAttribute(MessageName="CreateReport1")]
        public ItemDetails CreateReport(
            string reportName,
            string folderGuid,
            string SQLQuery)
        {
            object[] results = this.Invoke("CreateReport1", new object[] {
                        reportName,
                        folderGuid,
                        SQLQuery});
            return ((ItemDetails)(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("RunReportXResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunReportX", RequestElementName="RunReportX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RunReportXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode RunReport(System.Guid reportGuid)
        {
            object[] results = this.Invoke("RunReport", new object[] {
                        reportGuid});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("RunReportResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunReport", RequestElementName="RunReport", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RunReportResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [WebMethodAttribute(MessageName="RunReport1")]
        public System.Xml.XmlNode RunReport(string reportGuid)
        {
            object[] results = this.Invoke("RunReport1", new object[] {
                        reportGuid});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("GetReportParametersXResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetReportParametersX", RequestElementName="GetReportParametersX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetReportParametersXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode GetReportParameters(System.Guid reportGuid)
        {
            object[] results = this.Invoke("GetReportParameters", new object[] {
                        reportGuid});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("GetReportParametersResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/GetReportParameters", RequestElementName="GetReportParameters", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="GetReportParametersResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [WebMethodAttribute(MessageName="GetReportParameters1")]
        public System.Xml.XmlNode GetReportParameters(string reportGuid)
        {
            object[] results = this.Invoke("GetReportParameters1", new object[] {
                        reportGuid});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("RunReportWithParametersXResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunReportWithParametersX", RequestElementName="RunReportWithParametersX", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RunReportWithParametersXResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode RunReportWithParameters(System.Guid reportGuid, string nameValuePairs)
        {
            object[] results = this.Invoke("RunReportWithParameters", new object[] {
                        reportGuid,
                        nameValuePairs});
            return ((System.Xml.XmlNode)(results[0]));
        }

        [LogTraceExtensionAttribute()]
        [return: XmlElementAttribute("RunReportWithParametersResult")]
        [SoapDocumentMethodAttribute("http://Brareza.ASDK.NS.com/RunReportWithParameters", RequestElementName="RunReportWithParameters", RequestNamespace="http://Brareza.ASDK.NS.com", ResponseElementName="RunReportWithParametersResponse", ResponseNamespace="http://Brareza.ASDK.NS.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [WebMethodAttribute(MessageName="RunReportWithParameters1")]
        public System.Xml.XmlNode RunReportWithParameters(string reportGuid, string nameValuePairs)
        {
            object[] results = this.Invoke("RunReportWithParameters1", new object[] {
                        reportGuid,
                        nameValuePairs});
            return ((System.Xml.XmlNode)(results[0]));
        }
    }
}
