/*
 * Wraps one TasksService call as a workflow task component. Its properties hold either literal
 * values or workflow variable names. Run resolves them against the task's IData, calls
 * ExecuteMicrosoftPatchManagementImport with the run name, Notification Server address, token and
 * HTTPS flag, and stores the return value in the variable named by ResultVariableName.
 * WriteToStream and ReadFromStream persist the same backing fields under matching string keys, so
 * a key renamed in one must be renamed in the other. GetAddedData declares the result variable as
 * a Guid so later steps can use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using LorveTra;
using Jalmedor.TaskComponents;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// The attributes register the component with the designer: display name, toolbox category, how
    /// property categories are grouped into pages and in what order, a message shown on first
    /// creation, and hiding when the SMP 7.0 Notification Server version is not registered.
    /// </summary>
    [Serializable]
    [ComponentName("ExecuteMicrosoftPatchManagementImportComponent (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof (BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration",  new string[] {"headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate(@"This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_70)]
    public class ExecuteMicrosoftPatchManagementImportComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {
		// Holds the name of the workflow variable that carries the ProxySecurityToken, not the
		// token itself. It is null until set or until the SecurityToken getter fills in its
		// default.
		private string _securityToken = null;

		// The NS Config backing fields start as new holders of the given type. Their getters add
		// global-variable defaults when a holder is not filled in.
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string)); 
			private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool)); 
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		// When false, Run treats a null service result as an error.
		private bool _canReturnNull = false;
		private string _resultName = "ExecuteMicrosoftPatchManagementImport_Result";
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{ 
			// A null field, such as one assigned through the setter, is replaced first. Then a
			// holder that is not filled in gets "[Global].NotificationServer" added as its
			// variable. WriteToStream writes the field directly, so this default is only persisted
			// if the getter ran before saving.
			get
			{
                if (notificationServerName == null)
	                notificationServerName = new VariableOrValueDataType(typeof (string));

                if (!notificationServerName.IsFilledIn())
                    notificationServerName.Variables.Add("[Global].NotificationServer");

				return notificationServerName; 
			}
			set{ notificationServerName = value;}
		}
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		public VariableOrValueDataType UseHTTPS
		{ 
			// Same repair pattern as NotificationServerName, with "[Global].NSUsesHTTPS" as the
			// default variable.
			get
			{ 
				if (useHttps == null)
                    useHttps = new VariableOrValueDataType(typeof(bool));

				if (!useHttps.IsFilledIn())
					useHttps.Variables.Add("[Global].NSUsesHTTPS");

				return useHttps; 
			}
			set{ useHttps = value;}
		}
		[PropertyIndex(1)]
		[VariableType(typeof (ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[Category("Authentication")]
		public string SecurityToken
		{
			get
			{
				// Null and empty are treated alike. Setting "" makes the next get store and return
				// "[Global].NSAuthenticationToken".
				if (string.IsNullOrEmpty(this._securityToken))
					this._securityToken = @"[Global].NSAuthenticationToken";

				return _securityToken;
			}
			set { this._securityToken = value; IsValid(true); }
		}
		[VariableType(typeof(string))]
		[Category("Input")]
		[DisplayName("Run Name")]
		[VariableOrValueNotEmptyRuleAttribute("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName { get { return _instanceName; } set { _instanceName = value; IsValid(true); } }
		[Category("output")]
		public bool MethodCanReturnNull { get { return _canReturnNull; } set { _canReturnNull = value; } }
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(Guid), false, true)]
		public string ResultVariableName { get { return _resultName; } set { _resultName = value; IsValid(true); } }
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();

			// The list is returned without anything added, so this method contributes no reasons
			// of its own.
			return list.GetInvalidReasons();
		}

        /// <summary>
		/// This is the method that writes the attribute to it's persistent storage
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written first, matching ReadFromStream, which also reads base state
			// first.
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// The useHttps field is stored under the key "_NSuseHTTPS", and ReadFromStream must
			// use the same key.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
		}

		/// <summary>
		/// This is the method that reads the attribute from it's persistent storage
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Any failure reading the token name is swallowed and leaves the field unchanged. If
			// the field is null or empty, the getter then supplies the default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}

			// This key is read only when present, so an older stream without it keeps the field's
			// initializer value. The keys after it are read unconditionally.
			if (stream.ContainsValue("_NSuseHTTPS")) 
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); 
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType) stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
		}
		/// <summary>
		/// This is the code that actually gets executed when the containing Task is run
		/// </summary>
		/// <param name="data">The Workflow data for this current Task run environment</param>
		public override void Run(IData data)
		{
			try
			{
				// This is a hard cast, so a non-string value throws InvalidCastException. The next
				// line uses as and yields null instead. The bool cast after it throws if the
				// resolved value is null.
				string paraminstanceName = (string)instanceName.GetValue(data);
				string NotificationServerNameStrValue = NotificationServerName.GetValue(data) as string;
				bool UseHTTPSBoolValue = (bool) UseHTTPS.GetValue(data);
				// The token object is looked up in the workflow data by the variable name held in
				// SecurityToken.
				ProxySecurityToken tokValue = (ProxySecurityToken)data[SecurityToken];


				TasksService _Service = new TasksService();
				string resultVarName = ResultVariableName;
				// The assignment happens before the null checks, so it has already taken place
				// when the exception below is thrown.
				data[resultVarName] = _Service.ExecuteMicrosoftPatchManagementImport(paraminstanceName,NotificationServerNameStrValue,tokValue,UseHTTPSBoolValue);
				if ((data[resultVarName] == null) && (MethodCanReturnNull))
					return;
				// Example: with MethodCanReturnNull false and a null result, the exception is
				// logged with LogError if error logging is on. It is then caught below, logged
				// again at debug level and rethrown.
				if ((data[resultVarName] == null) && (!MethodCanReturnNull))
					{
						Exception ex = new Exception("Null return is not allowed");
						if(IsErrorEnabled)
							 LogError(data, ex);
						throw ex;
					}	
				

			}
			catch(Exception ex)
			{
				// A bare throw rethrows the same exception with its original stack trace; only its
				// message is logged here.
				LogDebug(data, ex.Message);
				throw;
			}
		}

        /// <summary>
		/// This is the method that maps new variables got from the return results and can
		/// then be used later in the Workflow
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> defs = new List<DataDefinition>();

			// The declared type, Guid, is the same one named in ResultVariableName's VariableType
			// attribute.
			defs.Add( new DataDefinition(ResultVariableName, typeof(Guid), false));
			return defs.ToArray();
		}


    }
}
