/*
 * Defines a workflow component that calls a report-management web service's CreateReport operation
 * with a report name, a folder GUID and a SQL query, and stores the returned ItemDetails in the
 * workflow data under the variable name held in Result. Each input is a VariableOrValueDataType
 * resolved against the run's IData, and every setter re-runs validation through IsValid(true).
 * WriteToStream and ReadFromStream persist the settings under matching keys. GetAddedData declares
 * the output variable so later steps can see it. Run resolves the inputs, builds the service
 * proxy, applies the security token, URL and timeout, then calls the service.
 */
namespace Brareza.WebServices.Reports{
	#region USING DIRECTIVES
	
	//JalteZa-SPECIFIC USINGS
	using JalteZa.Core;
	using JalteZa.Core.Data;
	using JalteZa.Core.PropertySheets;
	using JalteZa.Core.Utilities;
	using JalteZa.Core.Constants;
	using JalteZa.Core.Data.DataTypes;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Components.Default.Security;
	using JalteZa.Brareza.ASDKGenerator7;
	using JalteZa.Core.Data.DataProviders;
	using JalteZa.Core.Security;
	using JalteZa.Core.Utilities.PropertySheets;
	using JalteZa.Framework;
	
	//BRAREZA-SPECIFIC USINGS
	using Alvovio.Workflow.Core;
	using Alvovio.Workflow.Core.Utilities;

	//ASDK namespaces

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Web.Services.Protocols;
	#endregion
	/// <summary>
	/// Groups the property categories into pages: "inputs", "outputs", "headers" and "relative url"
	/// appear under Configuration, "input params" and "output params" under Params Usage, and
	/// "Others" under Advanced.
	/// </summary>
	[ComponentCategoryAttribute("Brareza.Web Services.Reports")]
	[Serializable]
	[PropertyPageJoin("Params Usage", new string[]
	                                  	{
	                                  		"input params",
	                                  		"output params"
	                                  	}), PropertyPageJoin("Configuration", new string[]
	                                  	                                                    	{
	                                  	                                                    		"relative url",
	                                  	                                                    		"headers",
	                                  	                                                    		"inputs",
	                                        	                                                    	"outputs"
	                                        	                                                    	}), 
	PropertyPageOrder("Configuration", "Advanced", "Params Usage", "Notification Server", "Settings"), 
	PropertyPageJoin("Advanced", new string[]{"Others"}), 
	ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	public class CreateReportComponent : BaseBrarezaSinglePathWSComponent, ISinglePathDataAdded
	{
		// Only in design mode does the Url default change; at run time _Url keeps the empty
		// default created with its field.
		public CreateReportComponent()
		{
			if(DesignMode.IsInDesignMode)
			{
				// This first default is replaced by the derived one assigned at the end of this
				// block.
				Url.DefaultValue = "http://192.168.20.189/brareza/asdk.ns/ReportManagementService.asmx";
				var myUrl = "http://192.168.20.189/brareza/asdk.ns/ReportManagementService.asmx";
				string[] aryUrl = myUrl.Split('/');
				
				for(int i=0; i<aryUrl.Length; i++)
				{
					if(i == 2)
						aryUrl[i] = "localhost";
				}
				
				string Url2 = String.Join("/", aryUrl);
				
				Url.DefaultValue = Url2;
				

			}
				
		}
		
		
		#region DATA MEMBERS
		//General Operations
		
		#region Other
		
		[Category("Others")]
		[VariableOrValueNotEmptyRule()]
		[VariableType(typeof(int), false, false)]
		public VariableOrValueDataType Timeout 
		{
			get
			{
				return _Timeout;
			}
			set
			{
				_Timeout = value;
				this.IsValid(true);
			}
		}
		// Starts at 10000 and is resolved as an int in Run, then passed straight to ws.Timeout.
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int),10000);
		

		
		#endregion
		#region input params
		
		[Category("inputs")]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType reportName 
		{
			get
			{
				return _reportName;
			}
			set
			{
				_reportName = value;
				this.IsValid(true);
			}
		}
		// No property exposes the usage fields. They start as Optional, and RunValidation and Run
		// branch on them.
		private JalteZa.Framework.WebParamUsageType _usage_Input_reportName = JalteZa.Framework.WebParamUsageType.Optional;
		private VariableOrValueDataType _reportName = new VariableOrValueDataType(typeof(string));
		
		
		[Category("inputs")]
		[VariableType(typeof(Guid), false, false)]
		public VariableOrValueDataType folderGuid 
		{
			get
			{
				return _folderGuid;
			}
			set
			{
				_folderGuid = value;
				this.IsValid(true);
			}
		}
		private JalteZa.Framework.WebParamUsageType _usage_Input_folderGuid = JalteZa.Framework.WebParamUsageType.Optional;
		private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(Guid));
		
		[VariableType(typeof(string), false, false)]
		[Category("inputs")]
		public VariableOrValueDataType SQLQuery 
		{
			get
			{
				return _SQLQuery;
			}
			set
			{
				_SQLQuery = value;
				this.IsValid(true);
			}
		}
		private JalteZa.Framework.WebParamUsageType _usage_Input_SQLQuery = JalteZa.Framework.WebParamUsageType.Optional;
		private VariableOrValueDataType _SQLQuery = new VariableOrValueDataType(typeof(string));
		
		#endregion
		#region Other
		[Category("relative url")]
		[PropertyIndex(0)]
		[DefaultValue(false)]
		public bool OverrideDefaultUrl
		{
			get
			{
				return overrideDefaultUrl;
			}
			set
			{
				overrideDefaultUrl = value;
			}
		}
		
		private bool overrideDefaultUrl;
		
		[Category("relative url")]
		[HideIfValueIs("OverrideDefaultUrl", false)]
		[PropertyIndex(1)]
		[VariableType(typeof(string), false, false)]
		public VariableOrValueDataType Url 
		{
			get
			{
				return _Url;
			}
			set
			{
				_Url = value;
				this.IsValid(true);
			}
		}
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		
		#endregion
		#region output params
		[Category("outputs")]
		[PropertyIndex(0)]
		public bool CanReturnNull 
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
				this.IsValid(true);
			}
		}
		private bool _canReturnNull = false;
		
		
		#region Output data
		// Holds the name of the workflow variable that receives the service result, not the result
		// itself. An empty name fails StringNotEmptyRule, and GetAddedData then declares nothing.
		[VariableType(typeof(ItemDetails), false, true)]
		[StringNotEmptyRule()]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("outputs")]
		public string Result 
		{
			get
			{
				return _Result;
			}
			set
			{
				_Result = value;
				this.IsValid(true);
			}
		}
		private string _Result = "CreateReportComponentResult";
		
		#endregion
		#endregion
		#endregion
		#region IValid members
		// Builds a list of reasons for each empty input. Required usage adds a reason at the
		// default break level, Optional adds one at BreakLevel.None, and Ignored adds nothing.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			#region Input params

			if (!this._reportName.IsFilledIn())
			{
				if (this._usage_Input_reportName == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, string.Format("'reportName' must be filled in"), "reportName"));
				else
					if (this._usage_Input_reportName == WebParamUsageType.Optional)
						invalidReasons.Add(new InvalidReason(this, string.Format("'reportName' is empty"), BreakLevel.None, "reportName"));
			}
			
			if (!this._folderGuid.IsFilledIn())
			{
				if (this._usage_Input_folderGuid == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, string.Format("'folderGuid' must be filled in"), "folderGuid"));
				else
					if (this._usage_Input_folderGuid == WebParamUsageType.Optional)
						invalidReasons.Add(new InvalidReason(this, string.Format("'folderGuid' is empty"), BreakLevel.None, "folderGuid"));
			}
			
			if (!this._SQLQuery.IsFilledIn())
			{
				if (this._usage_Input_SQLQuery == WebParamUsageType.Required)
					invalidReasons.Add(new InvalidReason(this, string.Format("'SQLQuery' must be filled in"), "SQLQuery"));
				else
					if (this._usage_Input_SQLQuery == WebParamUsageType.Optional)
						invalidReasons.Add(new InvalidReason(this, string.Format("'SQLQuery' is empty"), BreakLevel.None, "SQLQuery"));
			}
			
			#endregion
			#region Other
			
			// Url is only checked when OverrideDefaultUrl is on, because otherwise Run passes it
			// to GetServiceUrl instead of using it as the endpoint. The reason is added at
			// BreakLevel.None.
			if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
				invalidReasons.Add(new InvalidReason(this, string.Format("'Url' must be filled in if 'OverrideDefaultUrl' is set"),BreakLevel.None, "Url"));
			
			#endregion
			return invalidReasons.GetInvalidReasons();
		}
		#endregion
		#region READ/WRITE object from/to stream
		// The base state is written first and read first in ReadFromStream. The keys here must
		// match the ones ReadFromStream looks up.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
			stream.AddValue("_usage_Input_reportName", this._usage_Input_reportName);
			stream.AddValue("_reportName", this._reportName);
			stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
			stream.AddValue("_folderGuid", this._folderGuid);
			stream.AddValue("_usage_Input_SQLQuery", this._usage_Input_SQLQuery);
			stream.AddValue("_SQLQuery", this._SQLQuery);
		}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// The ContainsValue checks let a stream that lacks a key leave that field at its
			// initial value.
			if(stream.ContainsValue("_Url"))
				this._Url = (VariableOrValueDataType) stream.GetValue("_Url", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("overrideDefaultUrl"))
				this.overrideDefaultUrl = stream.GetValue<bool>("overrideDefaultUrl");
			// _Timeout and _Result are read without a ContainsValue check.
			this._Timeout = (VariableOrValueDataType) stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull"))
				this._canReturnNull = stream.GetBoolean("_canReturnNull");
			this._Result = (string) stream.GetValue("_Result", typeof(string));
			if(stream.ContainsValue("_usage_Input_reportName"))
			{
				// If the key is present, the usage is set to Optional; the stored value itself is
				// not read back.
				this._usage_Input_reportName = WebParamUsageType.Optional;
				
			}
			if(stream.ContainsValue("_reportName"))
			{
				this._reportName = (VariableOrValueDataType) stream.GetValue("_reportName", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_folderGuid"))
			{
				this._usage_Input_folderGuid = WebParamUsageType.Optional;
				
			}
			if(stream.ContainsValue("_folderGuid"))
			{
				this._folderGuid = (VariableOrValueDataType) stream.GetValue("_folderGuid", typeof(VariableOrValueDataType));
			}
			if(stream.ContainsValue("_usage_Input_SQLQuery"))
			{
				this._usage_Input_SQLQuery = WebParamUsageType.Optional;
				
			}
			if(stream.ContainsValue("_SQLQuery"))
			{
				this._SQLQuery = (VariableOrValueDataType) stream.GetValue("_SQLQuery", typeof(VariableOrValueDataType));
			}
		}
		#endregion
		#region ISinglePathDataAdded members
		// Returns at most one definition. A null or empty Result gives an empty array, and
		// CanReturnNull is passed as the definition's last argument.
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> data = new System.Collections.Generic.List<DataDefinition>();
			if (Result != null && Result != "")
			{
				data.Add(new DataDefinition(Result, typeof(ItemDetails), false, CanReturnNull));
			}
			
			return data.ToArray();
		}
		
		#endregion
		// Every exception from the steps below is logged, when error logging is enabled, and
		// rethrown with "throw;" so the original stack trace is kept.
		public override void Run(IData data)
		{
			try
			{
				#region Param declarations
				object nullParamValue = null;
				string pnRNOB_reportName;
				Guid pnRNOB_folderGuid;
				string pnRNOB_SQLQuery;
				
				#endregion
				
				#region getnrypparams
				// Each input is resolved against the current IData and cast to the type that
				// CreateReport expects.
				pnRNOB_reportName =(string)this.reportName.GetValue(data);
				
				if (this._usage_Input_reportName==JalteZa.Framework.WebParamUsageType.Ignored)
				{
					// String is a reference type, so this check is false and an Ignored reportName
					// is sent as null.
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					pnRNOB_reportName = (string) nullParamValue;
				}
				else
				{
					if (this.IsDebugEnabled)
					{
						if(pnRNOB_reportName != null)
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "reportName", typeof(string), pnRNOB_reportName));
						else
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "reportName", typeof(string)));
					}
				}
				
				pnRNOB_folderGuid =(Guid)this.folderGuid.GetValue(data);
				
				if (this._usage_Input_folderGuid==JalteZa.Framework.WebParamUsageType.Ignored)
				{
					// Guid is a value type, so setting folderGuid's usage to Ignored always ends
					// here with an exception.
					if (typeof(Guid).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					pnRNOB_folderGuid = (Guid) nullParamValue;
				}
				else
				{
					if (this.IsDebugEnabled)
					{
						this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(Guid), pnRNOB_folderGuid));
					}
				}
				
				// Handled like reportName: an Ignored SQLQuery becomes null, and otherwise the
				// value is logged with a separate message when it is null.
				pnRNOB_SQLQuery =(string)this.SQLQuery.GetValue(data);
				
				if (this._usage_Input_SQLQuery==JalteZa.Framework.WebParamUsageType.Ignored)
				{
					if (typeof(string).IsValueType)
						throw new Exception("ValueType webparam cannot be ignored");
					pnRNOB_SQLQuery = (string) nullParamValue;
				}
				else
				{
					if (this.IsDebugEnabled)
					{
						if(pnRNOB_SQLQuery != null)
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "SQLQuery", typeof(string), pnRNOB_SQLQuery));
						else
							this.LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "SQLQuery", typeof(string)));
					}
				}
				
				#endregion
				#region gettragetparams
				// The "as" cast yields null rather than throwing when the resolved value is not a
				// string.
				string nsName = NotificationServerName.GetValue(data) as string;
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "nsName = " + nsName);
				}
				// Url is resolved even when OverrideDefaultUrl is off, because it is then passed
				// as an argument to GetServiceUrl.
				string url = (string)Url.GetValue(data);
				bool useSsl = (bool)UseHTTPS.GetValue(data);
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl);
				}
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Url = " + url);
				}
				int timeout = (int) Timeout.GetValue(data);
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Timeout = " + timeout.ToString());
				}
				#endregion
				// A missing token stops the run before the proxy is created.
				ProxySecurityToken securityToken = GetSecurityToken(data);
				if (securityToken == null)
				{
					throw new Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
				
				ReportManagementService ws = new ReportManagementService();
				
				// Credentials are applied to the proxy before its Url and Timeout are set; the
				// call is only made after all three are in place.
				securityToken.SetAuthentication(ws);
				
				#region Default Url Code
				// With override off, the endpoint comes from GetServiceUrl using url, nsName and
				// useSsl. With override on, the resolved Url is used exactly as given.
				if (!this.overrideDefaultUrl)
				{
					ws.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useSsl);
				}
				else
				{
					ws.Url = url;
				}
				#endregion
				
				ws.Timeout = timeout;
				
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "Actual Url = " + ws.Url);
				}
				// The three resolved parameters are passed positionally in the order reportName,
				// folderGuid, SQLQuery.
				ItemDetails _DataResults = ws.CreateReport(pnRNOB_reportName, pnRNOB_folderGuid, pnRNOB_SQLQuery);
				
				// A non-null result is stored under the variable named by Result. A null result
				// with CanReturnNull on leaves the data unchanged.
				if(_DataResults != null)
				{
					data[this.Result] = _DataResults;
				}
				else
				{
					if (!this.CanReturnNull)
					{
						// This exception is logged here and logged again by the outer catch before
						// it propagates.
						Exception ex = new Exception("Null return is not allowed");
						if (this.IsErrorEnabled)
							this.LogError(data, ex);
						throw ex;
					}
				}
				
				if (this.IsDebugEnabled)
				{
					this.LogDebug(data, "done!");
				}
			}
			catch (Exception ex)
			{
				if (this.IsErrorEnabled)
				{
					this.LogError(data, "Exception at Run method with message :" + ex.Message);
				}
				throw;
			}
		}
	}
}
