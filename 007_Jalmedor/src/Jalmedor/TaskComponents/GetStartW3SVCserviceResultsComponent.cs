/*
 * Defines a workflow component that resolves two Guids from the workflow data, passes them with a
 * server address, an HTTPS flag and a security token to GetStartW3SVCserviceResults on a new
 * LorveTra.TasksService, and stores the returned StartW3SVCserviceOutput under ResultVariableName.
 * The server, HTTPS and token properties default to global workflow variables when left unset.
 * WriteToStream and ReadFromStream save and restore the fields by string key. GetAddedData
 * announces the result variable and its type to the workflow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data;
using JalteZa.Framework;
using JalteZa.Diagram;


using JalteZa.Core.Data.DataTypes;
namespace Jalmedor.TaskComponents
{
	[ComponentNameAttribute("GetStartW3SVCserviceResultsComponent (SMP 7)")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(global::Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[ComponentCategoryAttribute("Alvovio.SMP 7.Tasks")]
	[global::Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(global::Alvovio.Workflow.Core.Version.ITMS_7_0)]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Advanced", new string[] {"Others"})]
	[JalteZa.Core.PropertySheets.PropertyPageOrder(new string[] {"Configuration",         "Input",         "Output",         "Notification Server",         "Settings"})]
	[JalteZa.Core.ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[JalteZa.Core.PropertySheets.PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	public class GetStartW3SVCserviceResultsComponent : AbstractSinglePathProcessComponent, global::JalteZa.Framework.IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
	{
        #region Security Variables
        // Holds the name of the variable that carries the token; Run resolves the
        // ProxySecurityToken itself through data[SecurityToken].
        private string _securityToken;
        #endregion

        #region Settings Properties

        [VariableTypeAttribute(typeof(string), false)]
		[Category("NS Config")]
        [DisplayName("Notification Server Address")]
        [PropertyIndex(1)]
        public VariableOrValueDataType NotificationServerName
        {
            // The getter mutates the field: null becomes a new string-typed value, and an unfilled
            // value gets [Global].NotificationServer added.
            get
            {			
                if (notificationServerName == null)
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
                // No IsValid(true) call here, unlike the Input and Output setters; a null is
                // rebuilt when next read.
                notificationServerName = value;
            }
		}

		[DisplayName("Use HTTPS")]
        [PropertyIndex(2)]
		[VariableTypeAttribute(typeof(bool), false)]
        [Category("NS Config")]
        public VariableOrValueDataType UseHTTPS
        {
            // Falls back to [Global].NSUsesHTTPS; Run's (bool) unbox throws if the resolved value
            // is null or not a bool.
            get
            {			
                if (useHttps == null)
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
                useHttps = value;
            }
        }

        [JalteZa.Core.VariableTypeAttribute(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[Category("Authentication")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndex(1)]
		public string SecurityToken
		{
			
			get
			{
				// Null or empty is replaced by [Global].NSAuthenticationToken and stored, so the
				// field is non-empty after any read.
				if (String.IsNullOrEmpty(_securityToken))
					_securityToken = "[Global].NSAuthenticationToken";
				
				return _securityToken;
			}
			set
			{
				_securityToken = value;
				this.IsValid(true);
			}
		}

        #endregion

		#region Config Properties
		
		[Category("Input")]
		[VariableTypeAttribute(typeof(Guid))]
		public VariableOrValueDataType instanceGuid
		{
			// Run unboxes the resolved value with (Guid); a null or a value of another type throws
			// before the service call.
			get { return _instanceGuid; }
			set
			{
				_instanceGuid = value;
				this.IsValid(true);
			}
		}
		
		[Category("Input")]
		[VariableTypeAttribute(typeof(Guid))]
		public VariableOrValueDataType resourceGuid
		{
			// Same as instanceGuid: the resolved value must be a non-null Guid for Run to reach
			// the service.
			get { return _resourceGuid; }
			set
			{
				_resourceGuid = value;
				this.IsValid(true);
			}
		}
		
		[Category("output")]
		public bool MethodCanReturnNull
		{
			// Decides Run's handling of a null result: true returns quietly, false logs and
			// throws. Its setter triggers no validation.
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}

		[Category("Output")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VariableTypeAttribute(typeof(global::LorveTra.StartW3SVCserviceOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName
		{
			// The same name is used by Run to store the result and by GetAddedData to declare it,
			// each reading it at call time.
			get { return _resultName; }
			set
			{
				_resultName = value;
				this.IsValid(true);
			}
		}
		#endregion
		#region Validate
		
		// Adds no reasons itself and returns what an empty InvalidReasonsList yields.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			return reasons.GetInvalidReasons();
		}
		#endregion

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));

		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

		private bool _canReturnNull = false;

		private string _resultName = "GetStartW3SVCserviceResults_Result";
                			
		#region Stream IO

		// Each key must match ReadFromStream; useHttps goes under _NSuseHTTPS rather than its
		// field name.
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
															stream.AddValue("_securityToken", _securityToken);

			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
							stream.AddValue("_instanceGuid", _instanceGuid);
								stream.AddValue("_resourceGuid", _resourceGuid);
					}
		
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
															// The empty catch leaves _securityToken unchanged if
															// the key cannot be read, and ContainsValue leaves
															// useHttps at its initial value if absent; the other
															// keys have no such guard.
															try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch// For '_securityToken' Upgrade
			{
			}

			if (stream.ContainsValue("_NSuseHTTPS"))
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
				
			// Should this yield null, the NotificationServerName getter rebuilds the field with
			// its global default.
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
						
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");			
							_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
								_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
					}
		
		#endregion

		public override void Run(JalteZa.Core.Data.IData data)
		{
			try
			{
				#region Get Inputs
				var instanceGuidValue = (Guid)instanceGuid.GetValue(data);
				var resourceGuidValue = (Guid)resourceGuid.GetValue(data);
				// The as conversion yields null for a non-string address; the other inputs use
				// casts that throw on a wrong type.
				var notificationServerNameValue = NotificationServerName.GetValue(data) as string;
				var useHTTPSValue = (bool)UseHTTPS.GetValue(data);
				// The token is looked up in data by the variable name SecurityToken returns, then
				// cast to ProxySecurityToken.
				var securityTokenValue = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

                // Call the web service method
                var tasksService = new global::LorveTra.TasksService();
                string resultName = ResultVariableName;
                // A new service proxy is built each run, and the result lands in data before the
                // null check below.
                data[resultName] = tasksService.GetStartW3SVCserviceResults(instanceGuidValue, resourceGuidValue, notificationServerNameValue, securityTokenValue, useHTTPSValue);
				
				#endregion

				// Only a null result matters here. Non-null passes both checks; null with
				// MethodCanReturnNull true returns; null with it false goes on to the throw.
				if (!(data[resultName] != null || !this.MethodCanReturnNull))
				
					return;
				
				if(!(data[resultName] != null || this.MethodCanReturnNull))
				{
					Exception e = new Exception("Null return is not allowed");
					// Logged as an error only when IsErrorEnabled, then logged again at debug
					// level by the catch below before it leaves Run.
					if (this.IsErrorEnabled)
						base.LogError(data, e);
					throw e;
				}
			}
			catch (Exception ex)
			{
				// Every exception is logged by message and rethrown with throw;, keeping its
				// original stack trace.
				base.LogDebug(data, ex.Message);
				throw;
			}
		}

		#region ISinglePathDataAdded Members

		// Declares the single added variable, ResultVariableName typed as StartW3SVCserviceOutput,
		// the type Run stores under that name.
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> resultList = new List<DataDefinition>();
			resultList.Add(new DataDefinition(ResultVariableName, typeof(global::LorveTra.StartW3SVCserviceOutput), false));
            return resultList.ToArray();
		}
		
		#endregion
  	}
}
