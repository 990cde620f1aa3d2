/*
 * Calls a report-management web service's CreateReportUsingRawSqlQuery method as a workflow
 * component and stores the returned ItemDetails in a process variable. Each property setter
 * re-runs validation, and RunValidation reports empty inputs according to each input's usage
 * setting. WriteToStream and ReadFromStream use the same set of keys, so a field added to one must
 * be added to the other. GetAddedData declares the Result variable to the process. Run resolves
 * every input against the runtime data, builds and authenticates the service proxy, sets its URL
 * and timeout, makes the call and writes the result under the Result name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Jalmedor.WebServices.Reports;
using JalteZa;
using JalteZa.Framework;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Components.Default.Security;
using System.Drawing.Design;
using JalteZa.Components.Default;
using JalteZa.Brareza.ASDKGenerator7;
using Alvovio.Workflow.Core;
namespace Jalmedor.WebServices.Reports{
				/// <summary>
				/// Properties are grouped by their Category names: the "relative url", "headers",
				/// "inputs" and "outputs" categories are joined into one Configuration page, and
				/// "Others" goes to Advanced. PropertyPageOrder then fixes the order of the pages
				/// in the editor.
				/// </summary>
				[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.ComponentsAvailableInNS7)]
		[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
		[PropertyPageJoin("Configuration", new string[]
		{
			"relative url",
			"headers",
			"inputs",
			"outputs"
		})]
		[ComponentName("CreateReportUsingRawSqlQueryComponent (SMP 7)")]
		[PropertyPageJoin("Advanced", new string[]
		{
			"Others"
		})]
		[PropertyPageJoin("Params Usage", new string[]
		{
			"input params",
			"output params"
		})]
		[PropertyPageOrder(new string[]
		{
			"Configuration",
			"Advanced",
			"Params Usage",
			"Notification Server",
			"Settings"
		})]
		public class CreateReportUsingRawSqlQueryComponent : BaseBrarezaSinglePathWSComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication, IValid
		{
						
            //default value
            public CreateReportUsingRawSqlQueryComponent()
            {
                // Only the designer gets this localhost default. At runtime Url keeps whatever was
                // configured or read back from the stream.
                if (DesignMode.IsInDesignMode)
                {
                    this.Url.DefaultValue = "http://203.0.113.10/brareza/asdk.ns/ReportManagementService.asmx";
                    string url = "http://203.0.113.10/brareza/asdk.ns/ReportManagementService.asmx";
					string[] urlElements = url.Split('/');
					for (int i = 0; i < urlElements.Length; i++)
					{
					    if (i == 2)
						    urlElements[i] = "localhost";
				    }
				    string localhostUrl = string.Join("/", urlElements);
				    this.Url.DefaultValue = localhostUrl;
                }
            }
			#region Properties
			// Timeout must not be empty (VariableOrValueNotEmptyRule) and must resolve to an int.
			// Run casts it directly with (int), so any other runtime type throws
			// InvalidCastException.
			[VariableTypeAttribute(typeof(int))]
			[VariableOrValueNotEmptyRule]
			[Category("Others")]
								public VariableOrValueDataType Timeout
			{
				get
				{
					return this._Timeout;
				}
				set
				{
					this._Timeout = value;
					// Every setter re-runs validation immediately, so the designer's error list
					// tracks each edit. The other setters below follow the same pattern.
					this.IsValid(true);
				}
			}
						/// <summary>
			/// Webservice method argument.
			/// </summary>
			[VariableTypeAttribute(typeof(string))]
			[Category("inputs")]
								public VariableOrValueDataType reportName
			{
				get
				{
					return this._reportName;
				}
				set
				{
					this._reportName = value;
					this.IsValid(true);
				}
			}
						/// <summary>
			/// Webservice method argument.
			/// </summary>
			[VariableTypeAttribute(typeof(string))]
			[Category("inputs")]
								public VariableOrValueDataType reportDescription
			{
				get
				{
					return this._reportDescription;
				}
				set
				{
					this._reportDescription = value;
					this.IsValid(true);
				}
			}
						/// <summary>
			/// Webservice method argument.
			/// </summary>
			[VariableTypeAttribute(typeof(string))]
			[Category("inputs")]
								public VariableOrValueDataType dataSourceName
			{
				get
				{
					return this._dataSourceName;
				}
				set
				{
					this._dataSourceName = value;
					this.IsValid(true);
				}
			}
						/// <summary>
			/// Webservice method argument.
			/// </summary>
			[VariableTypeAttribute(typeof(Guid))]
			[Category("inputs")]
								public VariableOrValueDataType folderGuid
			{
				// Declared as a Guid. In Run the resolved value is unboxed with (Guid), so a null
				// or non-Guid value throws instead of passing an empty Guid.
				get
				{
					return this._folderGuid;
				}
				set
				{
					this._folderGuid = value;
					this.IsValid(true);
				}
			}
						/// <summary>
			/// Webservice method argument.
			/// </summary>
			[VariableTypeAttribute(typeof(string))]
			[Category("inputs")]
								public VariableOrValueDataType sqlQuery
			{
				get
				{
					return this._sqlQuery;
				}
				set
				{
					this._sqlQuery = value;
					this.IsValid(true);
				}
			}
			// Controls two things: whether the Url property is shown (through HideIfValueIs on
			// Url) and whether Run uses Url verbatim or passes it to the service-URL helper.
			[DefaultValue(false)]
			[Category("relative url")]
			[PropertyIndexAttribute(0)]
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
						/// <summary>
			/// URL of Notification Server Web Service.
			/// </summary>
			[VariableTypeAttribute(typeof(string))]
			[Category("relative url")]
			[HideIfValueIs("OverrideDefaultUrl", false)]
			[PropertyIndexAttribute(1)]
								public VariableOrValueDataType Url
			{
				// Url is resolved and read in Run whether or not OverrideDefaultUrl is set.
				// Without the override, it is passed to ASDKServiceHelper.GetServiceUrl together
				// with the server name and the HTTPS flag.
				get
				{
					return this._Url;
				}
				set
				{
					this._Url = value;
					this.IsValid(true);
				}
			}
						/// <summary>
			/// Flag that indicates wheter this component can return NULL.
			/// </summary>
			[Category("outputs")]
			[PropertyIndexAttribute(0)]
								public bool CanReturnNull
			{
				get
				{
					return this._canReturnNull;
				}
				set
				{
					this._canReturnNull = value;
					this.IsValid(true);
				}
			}
						/// <summary>
			/// Variable that will contain value returned by the web service method.
			/// </summary>
			[Category("outputs")]
			[VariableTypeAttribute(typeof(ItemDetails), false, true)]
			[StringNotEmptyRule]
			[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
								public string Result
			{
				// Holds the name of the output variable, not the returned value. It must be
				// non-empty (StringNotEmptyRule), and GetAddedData and Run both key the result by
				// this name.
				get
				{
					return this._Result;
				}
				set
				{
					this._Result = value;
					this.IsValid(true);
				}
			}
			#endregion
						#region Fields
				private bool overrideDefaultUrl = false;
		private bool _canReturnNull = false;
		private VariableOrValueDataType _Timeout = new VariableOrValueDataType(typeof(int), 10000);
		// The usage fields decide two things per input: how severe a missing value is in
		// RunValidation, and whether Run passes the resolved value or a null/default. They start
		// as UserInput, and no property in this class exposes them.
		private WebParamUsageType _usage_Input_reportName = WebParamUsageType.UserInput;
		private VariableOrValueDataType _reportName = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_reportDescription = WebParamUsageType.UserInput;
		private VariableOrValueDataType _reportDescription = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_dataSourceName = WebParamUsageType.UserInput;
		private VariableOrValueDataType _dataSourceName = new VariableOrValueDataType(typeof(string));
		private WebParamUsageType _usage_Input_folderGuid = WebParamUsageType.UserInput;
		private VariableOrValueDataType _folderGuid = new VariableOrValueDataType(typeof(Guid));
		private WebParamUsageType _usage_Input_sqlQuery = WebParamUsageType.UserInput;
		private VariableOrValueDataType _sqlQuery = new VariableOrValueDataType(typeof(string));
		private VariableOrValueDataType _Url = new VariableOrValueDataType(typeof(string));
		private string _Result = "CreateReportUsingRawSqlQueryComponentResult";
			#endregion
						#region Validation
						// Collects one reason per problem found; an empty array means the
						// component is valid. The Url rule is checked independently of the five
						// input checks.
						protected override InvalidReason[] RunValidation()
			{
				InvalidReasonsList _Reasons = new InvalidReasonsList();
								// Example: with reportName empty and usage UserInput, a Fatal
								// "'reportName' is empty" reason is added. With usage Required,
								// the reason is created without an explicit break level. With any
								// other usage, such as Ignored, nothing is reported.
								if (!this._reportName.IsFilledIn())
				{
					if (this._usage_Input_reportName == WebParamUsageType.Required)
					{
						_Reasons.Add(new InvalidReason(this, "'reportName' must be filled in", new string[] { "reportName" }));
					}
					else if (this._usage_Input_reportName == WebParamUsageType.UserInput)
					{
						_Reasons.Add(new InvalidReason(this, "'reportName' is empty", BreakLevel.Fatal, new string[] { "reportName" }));
					}
				}
								if (!this._reportDescription.IsFilledIn())
				{
					if (this._usage_Input_reportDescription == WebParamUsageType.Required)
					{
						_Reasons.Add(new InvalidReason(this, "'reportDescription' must be filled in", new string[] { "reportDescription" }));
					}
					else if (this._usage_Input_reportDescription == WebParamUsageType.UserInput)
					{
						_Reasons.Add(new InvalidReason(this, "'reportDescription' is empty", BreakLevel.Fatal, new string[] { "reportDescription" }));
					}
				}
								if (!this._dataSourceName.IsFilledIn())
				{
					if (this._usage_Input_dataSourceName == WebParamUsageType.Required)
					{
						_Reasons.Add(new InvalidReason(this, "'dataSourceName' must be filled in", new string[] { "dataSourceName" }));
					}
					else if (this._usage_Input_dataSourceName == WebParamUsageType.UserInput)
					{
						_Reasons.Add(new InvalidReason(this, "'dataSourceName' is empty", BreakLevel.Fatal, new string[] { "dataSourceName" }));
					}
				}
								if (!this._folderGuid.IsFilledIn())
				{
					if (this._usage_Input_folderGuid == WebParamUsageType.Required)
					{
						_Reasons.Add(new InvalidReason(this, "'folderGuid' must be filled in", new string[] { "folderGuid" }));
					}
					else if (this._usage_Input_folderGuid == WebParamUsageType.UserInput)
					{
						_Reasons.Add(new InvalidReason(this, "'folderGuid' is empty", BreakLevel.Fatal, new string[] { "folderGuid" }));
					}
				}
								if (!this._sqlQuery.IsFilledIn())
				{
					if (this._usage_Input_sqlQuery == WebParamUsageType.Required)
					{
						_Reasons.Add(new InvalidReason(this, "'sqlQuery' must be filled in", new string[] { "sqlQuery" }));
					}
					else if (this._usage_Input_sqlQuery == WebParamUsageType.UserInput)
					{
						_Reasons.Add(new InvalidReason(this, "'sqlQuery' is empty", BreakLevel.Fatal, new string[] { "sqlQuery" }));
					}
				}
								// Url only matters when the override is on. Otherwise an empty Url
								// is allowed here and left to the helper in Run.
								if (this.overrideDefaultUrl && !this._Url.IsFilledIn())
				{
					_Reasons.Add(new InvalidReason(this, "'Url' must be filled in if 'OverrideDefaultUrl' is set", BreakLevel.Fatal, new string[]
					{
						"Url"
					}));
				}
								// Converts the accumulated list into the array the base class
								// expects.
								return _Reasons.GetInvalidReasons();
			}

						#endregion
						#region IStorable Members
						// The base state is written first, then this component's fields under
						// fixed string keys. ReadFromStream looks up exactly these names, so
						// renaming a key breaks loading of stored components.
						public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			
			stream.AddValue("_Url", this._Url);
			stream.AddValue("overrideDefaultUrl", this.overrideDefaultUrl);
			
			stream.AddValue("_Timeout", this._Timeout);
			stream.AddValue("_canReturnNull", this._canReturnNull);
			stream.AddValue("_Result", this._Result);
#region WebParams
			stream.AddValue("_usage_Input_reportName", this._usage_Input_reportName);
			stream.AddValue("_reportName", this._reportName);
			stream.AddValue("_usage_Input_reportDescription", this._usage_Input_reportDescription);
			stream.AddValue("_reportDescription", this._reportDescription);
			stream.AddValue("_usage_Input_dataSourceName", this._usage_Input_dataSourceName);
			stream.AddValue("_dataSourceName", this._dataSourceName);
			stream.AddValue("_usage_Input_folderGuid", this._usage_Input_folderGuid);
			stream.AddValue("_folderGuid", this._folderGuid);
			stream.AddValue("_usage_Input_sqlQuery", this._usage_Input_sqlQuery);
			stream.AddValue("_sqlQuery", this._sqlQuery);
#endregion
		}
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			// Keys guarded by ContainsValue are optional. When a stream lacks them, the field
			// keeps its initializer value (for example, overrideDefaultUrl stays false).
			if (stream.ContainsValue("_Url")) { this._Url = (VariableOrValueDataType)stream.GetValue("_Url", typeof(VariableOrValueDataType)); }
			if (stream.ContainsValue("overrideDefaultUrl")) { this.overrideDefaultUrl = (bool)stream.GetValue<bool>("overrideDefaultUrl"); }
			
			// _Timeout and _Result are read without a ContainsValue check, so every stream loaded
			// here must contain both keys.
			this._Timeout = (VariableOrValueDataType)stream.GetValue("_Timeout", typeof(VariableOrValueDataType));
			if(stream.ContainsValue("_canReturnNull")){ this._canReturnNull = stream.GetBoolean("_canReturnNull"); }
			this._Result = (string)stream.GetValue("_Result", typeof(string));
#region WebParams

			if (stream.ContainsValue("_usage_Input_reportName")) { this._usage_Input_reportName = WebParamUsageType.UserInput; }
			if (stream.ContainsValue("_reportName")) { this._reportName = (VariableOrValueDataType)stream.GetValue("_reportName", typeof(VariableOrValueDataType)); }

			if (stream.ContainsValue("_usage_Input_reportDescription")) { this._usage_Input_reportDescription = WebParamUsageType.UserInput; }
			if (stream.ContainsValue("_reportDescription")) { this._reportDescription = (VariableOrValueDataType)stream.GetValue("_reportDescription", typeof(VariableOrValueDataType)); }

			if (stream.ContainsValue("_usage_Input_dataSourceName")) { this._usage_Input_dataSourceName = WebParamUsageType.UserInput; }
			if (stream.ContainsValue("_dataSourceName")) { this._dataSourceName = (VariableOrValueDataType)stream.GetValue("_dataSourceName", typeof(VariableOrValueDataType)); }

			if (stream.ContainsValue("_usage_Input_folderGuid")) { this._usage_Input_folderGuid = WebParamUsageType.UserInput; }
			if (stream.ContainsValue("_folderGuid")) { this._folderGuid = (VariableOrValueDataType)stream.GetValue("_folderGuid", typeof(VariableOrValueDataType)); }

			if (stream.ContainsValue("_usage_Input_sqlQuery")) { this._usage_Input_sqlQuery = WebParamUsageType.UserInput; }
			if (stream.ContainsValue("_sqlQuery")) { this._sqlQuery = (VariableOrValueDataType)stream.GetValue("_sqlQuery", typeof(VariableOrValueDataType)); }

#endregion
		}

				#endregion
						#region IAddData Members

		// Tells the process which variable this component adds, so later components can bind to
		// it. The variable is declared with type ItemDetails, and its nullability follows
		// CanReturnNull.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> addedData = new List<DataDefinition>();
						// With no Result name, nothing is declared and an empty array is returned.
						// RunValidation already flags this case through StringNotEmptyRule.
						if (this.Result != null && this.Result != "")
			{
				addedData.Add(new DataDefinition(this.Result, typeof(ItemDetails), false, this.CanReturnNull));
			}

			return addedData.ToArray();
		}

				#endregion
						// Inputs are resolved and logged in declaration order; then the server
						// name, URL, HTTPS flag, timeout and security token are read before the
						// proxy is built. Any exception is logged and rethrown, so the process
						// sees the failure.
						public override void Run(IData data)
		{
			try
			{

#region UserInputParams
				//Webservice method argument.
				string reportName;
				// The value is resolved before the usage check, so it is evaluated even when the
				// input is ignored.
				object reportName_dataValue = this.reportName.GetValue(data);
				if (this._usage_Input_reportName != WebParamUsageType.Ignored)
				{
					// A direct cast: a resolved value that is not a string throws
					// InvalidCastException, while null passes through.
					reportName = (string)reportName_dataValue;
					if (IsDebugEnabled)
					{
						if (reportName != null)
                        {
					        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "reportName", typeof(string), reportName));
                        }
                        else
                        {
					        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "reportName", typeof(string)));
                        }
					}
				}
				else
				{
					// string is a reference type, so this check does not throw and an ignored
					// string input is sent to the service as null.
					if (typeof(string).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					reportName = (string)null;
				}
				//Webservice method argument.
				string reportDescription;
				object reportDescription_dataValue = this.reportDescription.GetValue(data);
				if (this._usage_Input_reportDescription != WebParamUsageType.Ignored)
				{
					reportDescription = (string)reportDescription_dataValue;
					if (IsDebugEnabled)
					{
						if (reportDescription != null)
                        {
					        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "reportDescription", typeof(string), reportDescription));
                        }
                        else
                        {
					        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "reportDescription", typeof(string)));
                        }
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					reportDescription = (string)null;
				}
				//Webservice method argument.
				string dataSourceName;
				object dataSourceName_dataValue = this.dataSourceName.GetValue(data);
				if (this._usage_Input_dataSourceName != WebParamUsageType.Ignored)
				{
					dataSourceName = (string)dataSourceName_dataValue;
					if (IsDebugEnabled)
					{
						if (dataSourceName != null)
                        {
					        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "dataSourceName", typeof(string), dataSourceName));
                        }
                        else
                        {
					        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "dataSourceName", typeof(string)));
                        }
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					dataSourceName = (string)null;
				}
				//Webservice method argument.
				Guid folderGuid;
				object folderGuid_dataValue = this.folderGuid.GetValue(data);
				if (this._usage_Input_folderGuid != WebParamUsageType.Ignored)
				{
					// Unboxing a null value to Guid throws NullReferenceException. An unfilled
					// folderGuid therefore fails here rather than reaching the service.
					folderGuid = (Guid)folderGuid_dataValue;
					if (IsDebugEnabled)
					{
						LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "folderGuid", typeof(Guid), folderGuid));
					}
				}
				else
				{
					// Guid is a value type, so setting folderGuid's usage to Ignored always makes
					// Run throw here.
					if (typeof(Guid).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					folderGuid = default(Guid);
				}
				//Webservice method argument.
				string sqlQuery;
				object sqlQuery_dataValue = this.sqlQuery.GetValue(data);
				if (this._usage_Input_sqlQuery != WebParamUsageType.Ignored)
				{
					sqlQuery = (string)sqlQuery_dataValue;
					if (IsDebugEnabled)
					{
						if (sqlQuery != null)
                        {
					        LogDebug(data, string.Format("Param {0} of type = {1} and value = {2}", "sqlQuery", typeof(string), sqlQuery));
                        }
                        else
                        {
					        LogDebug(data, string.Format("Param {0} of type = {1} and value is NULL", "sqlQuery", typeof(string)));
                        }
					}
				}
				else
				{
					if (typeof(string).IsValueType)
					{
						throw new System.Exception("ValueType webparam cannot be ignored");
					}
					sqlQuery = (string)null;
				}

				// The "as" cast yields null instead of throwing when the server name is not a
				// string.
				string nsName = this.NotificationServerName.GetValue(data) as string;
				if (IsDebugEnabled) { LogDebug(data, "nsName = " + nsName); }

				string url = (string)this.Url.GetValue(data);
				bool useHttps = (bool)this.UseHTTPS.GetValue(data);
				if (IsDebugEnabled) { LogDebug(data, "overrideDefaultUrl = " + this.overrideDefaultUrl); }
				if (IsDebugEnabled) { LogDebug(data, "Url = " + url); }

				int timeout = (int)this.Timeout.GetValue(data);
				if (IsDebugEnabled) { LogDebug(data, "Timeout = " + timeout); }

				// Credentials come from the base class. Without a token the call cannot be
				// authenticated, so Run stops before contacting the service.
				ProxySecurityToken token = base.GetSecurityToken(data);
				if (token == null)
				{
					throw new System.Exception("This process requires a Create...Token component to provide credentials for access to the Notification Server.");
				}
#endregion
				ReportManagementService _WebService = new ReportManagementService();
				// The proxy is created fresh on each run and receives the token's credentials
				// before any URL or timeout is set.
				token.SetAuthentication(_WebService);

				if (this.overrideDefaultUrl)
				{
					_WebService.Url = url;
				}
				else
				{
					// Without the override, the endpoint is derived from the configured Url, the
					// resolved server name and the HTTPS flag. The "Actual Url" debug line below
					// shows the result.
					_WebService.Url = ASDKServiceHelper.GetServiceUrl(url, nsName, useHttps);
				}
				_WebService.Timeout = timeout;
				if (IsDebugEnabled) { LogDebug(data, "Actual Url = " + _WebService.Url); }
				
				//Webservice method returning method.
				ItemDetails _result_Result;
#region Run
				// The five resolved inputs are passed positionally in the order the service method
				// declares them.
				_result_Result = _WebService.CreateReportUsingRawSqlQuery(reportName, reportDescription, dataSourceName, folderGuid, sqlQuery);
#endregion
				// A null result with CanReturnNull set leaves the Result variable unassigned and
				// falls through to "done!". Without CanReturnNull, a null result is logged and
				// raised as an error.
				if (_result_Result != null)
				{
					data[this.Result] = _result_Result;
				}
				else if (!this.CanReturnNull)
				{
					System.Exception e = new System.Exception("Null return is not allowed");
					if (IsErrorEnabled) { LogError(data, e); }
					throw e;
				}
								if (IsDebugEnabled) { LogDebug(data, "done!"); }
			}
			catch (Exception e)
			{
				// Only the message is logged. The bare throw rethrows the original exception with
				// its stack trace intact.
				if (IsErrorEnabled) { LogError(data, "Exception at Run method with message :" + e.Message); }
				throw;
			}
		}

	}
}
