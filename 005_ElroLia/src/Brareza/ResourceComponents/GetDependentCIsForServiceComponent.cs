/*
 * Runs one ResourceService query that returns the CIs depending on a service, as an array of
 * Asset, and stores that array in a workflow variable. Designer properties hold constants or
 * variable references. Run resolves the service, server address, HTTPS flag and a token variable
 * against the current data, calls the service, and rejects a null result unless
 * MethodCanReturnNull is set. WriteToStream and ReadFromStream save and restore these settings.
 * GetAddedData declares the array-typed result variable to the workflow.
 */
using System;
using JalteZa.Components.Default.Security;
using ElroLia;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Linq;
using Alvovio.Workflow.Core;

namespace Brareza.ResourceComponents
{
	[Serializable]
	[ComponentImage("AlvovioComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory(@"Brareza.CMDB.Service")]
	[PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output"})]
	[PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication"})]
	[PropertyPageJoin("Advanced", new string[] { "Others"})]
	[PropertyPageOrder(new string[] { "Input", "Output", "Notification Server", "Settings"})]
	[ShowMessageOnInitialCreate("This component may timeout if used with Service Types that return many CIs.")]
 public class GetDependentCIsForServiceComponent: AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{

		// Stores a variable name. Run looks the token up in data under this name instead of
		// holding the token object here.
		string _securityToken;
		VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		public GetDependentCIsForServiceComponent() : base() {
		}

		[Category("NS Config")]
        [PropertyIndex(1)]
		[VariableType(typeof(string), IsArray = false)]
		[DisplayName("Notification Server Address")]
        public VariableOrValueDataType NotificationServerName
		{
            // A null field is recreated and an unfilled one gets the [Global].NotificationServer
            // variable. The fallback therefore lives in the field itself, and WriteToStream only
            // sees it after this getter has run.
            get
            {
                if (this.notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if (!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set
            {
                this.notificationServerName = value;
            }
		}

        [Category("NS Config")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool), IsArray = false)]
        [DisplayName("Use HTTPS")]
        public VariableOrValueDataType UseHTTPS
        {
            // Falls back to the [Global].NSUsesHTTPS variable in the same way, so that the bool in
            // Run comes from global settings unless the user overrides it.
            get
            {
                if (this.useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set
            {
                this.useHttps = value;
            }
        }
		[Category("Authentication")]
        [PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken), IsArray=false)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken {
			get {
				// An empty string is treated like null, so the component always indexes data with
				// the global token variable when nothing else is set.
				if (String.IsNullOrEmpty(_securityToken)) {
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set {
				_securityToken = value;
				IsValid(true);
			}
		}
		VariableOrValueDataType _service = new VariableOrValueDataType(typeof(ElroLia.Service));
		[ComponentUsage("When specifying a Constant value for a resource to set or fetch, ensure the Id is populated; resources may not be returned without specifying the Id.")]
		[VariableType(typeof(ElroLia.Service), IsArray=false)]
		[Category("Input")]
		public VariableOrValueDataType service {
			get {
				return _service;
			}
			set {
				_service = value;
				IsValid(true);
			}
		}

		// Controls the null check in Run and the trailing argument GetAddedData passes for the
		// result variable.
		bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull {
			get {
				return _canReturnNull;
			}
			set {
				_canReturnNull = value;
			}
		}

		// The VariableType attribute here sets IsArray to true, which matches the Asset[] that
		// GetAddedData declares and Run stores under this name.
		string _resultName = "GetDependentCIsForService_Result";
		[Category("Output")]
		[VariableType(typeof(ElroLia.Asset), IsArray=true, IsConst = true)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
	    [StringNotEmptyRule("'Result Variable Name' must be supplied")]
	    public string ResultVariableName {
			get {
				return _resultName;
			}
			set {
				_resultName = value;
				IsValid(true);
			}
		}

		protected override InvalidReason[] RunValidation()
		{
			return new InvalidReasonsList().GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Writes the raw fields without the getter defaults. ReadFromStream must use the same
			// keys to restore them.
			stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
			
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_service", _service);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Failures while reading the token name are ignored, and the field stays as it was. A
			// null or empty result then falls back to the global variable through the getter.
			try {
				_securityToken = stream.GetString("_securityToken");
			} catch {
			}

            // Older streams may lack this key. In that case the field keeps its initializer value
            // and the getter supplies the default.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }

            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_service = (VariableOrValueDataType)stream.GetValue("_service", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
		{

			try {

				// A null HTTPS value throws on the unboxing cast, and the as cast turns a server
				// value that is not a string into null rather than throwing.
				Service service = (Service)this.service.GetValue(data);
                string notificationServerName = this.NotificationServerName.GetValue(data) as string;
                bool useHTTPS = (bool)this.UseHTTPS.GetValue(data);
				ProxySecurityToken securityToken = (ProxySecurityToken)data[SecurityToken];

				ResourceService _resourceservice = new ResourceService();
				string tmp_resultName = ResultVariableName;
				// The array is written to data before the null check reads it back, so the
				// variable holds null even when the run then fails.
				data[tmp_resultName] = _resourceservice.GetDependentCIsForService(service, notificationServerName, securityToken, useHTTPS);
				if (data[tmp_resultName] == null && MethodCanReturnNull == false) {
					Exception new_e = new Exception("Null return is not allowed");
                    if (IsErrorEnabled) LogError(data, new_e);
					throw new_e;
				}
			} catch (Exception e) {
				// Every exception, including the null-return one already logged as an error, is
				// logged here at debug level and rethrown with its stack trace intact.
				LogDebug(data, e.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> ret = new List<DataDefinition>();
			// Both branches declare Asset[] with the third argument true. The trailing true is
			// added only when null results are permitted.
			if (MethodCanReturnNull) {
				ret.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Asset[]), true, true));
			} else {
				ret.Add(new DataDefinition(ResultVariableName, typeof(ElroLia.Asset[]), true));
			}
			return ret.ToArray();
		}
		#endregion
	}
}
