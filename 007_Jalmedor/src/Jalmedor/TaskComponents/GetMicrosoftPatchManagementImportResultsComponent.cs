/*
 * Adapts the TasksService method GetMicrosoftPatchManagementImportResults to the workflow
 * designer. Two Guid inputs plus the Notification Server settings are held as variable-or-value
 * properties. Run resolves them from IData, makes the call and writes the returned
 * MicrosoftPatchManagementImportOutput into the variable named by ResultVariableName. A null
 * result either ends the run quietly or raises an error, depending on MethodCanReturnNull. The
 * stream methods save and reload the backing fields by key, and GetAddedData advertises the output
 * variable and its type to later steps.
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
    /// Designer metadata: name and toolbox category, grouping of property categories into
    /// Configuration, Notification Server and Advanced pages with their order, a first-creation
    /// message, and hiding unless the SMP 7.0 version is registered.
    /// </summary>
    [Serializable]
    [ComponentName("GetMicrosoftPatchManagementImportResultsComponent (SMP 7)"), ComponentImage("BrarezaComponent.png", typeof (BaseBrarezaSinglePathWSComponent))]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [PropertyPageJoin("Configuration",  new string[] {"headers", "Input", "Output" })]
    [PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication" })]
    [PropertyPageJoin("Advanced", new string[] { "Others" })]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate(@"This component currently works with filters/targets only.")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.SMP_70)]
    public class GetMicrosoftPatchManagementImportResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, ISinglePathComponent, IOrchestrationComponent, IValidWithNofication
    {
		// Stores a variable name used later as a key into IData, not a token object.
		private string _securityToken = null;

		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string)); 
			private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool)); 
		// Both Guid inputs start as new holders. Unlike the NS Config properties, their getters
		// add no default.
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
		private bool _canReturnNull = false;
		// Default output variable name, also the key under which Run stores the service result.
		private string _resultName = "GetMicrosoftPatchManagementImportResults_Result";
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{ 
			// Get repairs state in two steps. A null field becomes a new string holder, and a
			// holder not filled in gets the "[Global].NotificationServer" variable. Reading the
			// property therefore changes the field, which WriteToStream then saves.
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
			// Mirrors the NotificationServerName getter but falls back to "[Global].NSUsesHTTPS".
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
				// An unset or empty name falls back to "[Global].NSAuthenticationToken". Example:
				// after SecurityToken = "", a get returns and keeps that global name.
				if (string.IsNullOrEmpty(this._securityToken))
					this._securityToken = @"[Global].NSAuthenticationToken";

				return _securityToken;
			}
			set { this._securityToken = value; IsValid(true); }
		}
		[Category("Input")]
		[VariableType(typeof(Guid))]
		public VariableOrValueDataType instanceGuid { get { return _instanceGuid; } set { _instanceGuid = value; IsValid(true); } }
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid { get { return _resourceGuid; } set { _resourceGuid = value; IsValid(true); } }
		[Category("output")]
		public bool MethodCanReturnNull { get { return _canReturnNull; } set { _canReturnNull = value; } }
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(MicrosoftPatchManagementImportOutput), false, true)]
		public string ResultVariableName { get { return _resultName; } set { _resultName = value; IsValid(true); } }
		protected override InvalidReason[] RunValidation()
		{
			// No reasons are added, so the returned set is empty.
			InvalidReasonsList list = new InvalidReasonsList();

			return list.GetInvalidReasons();
		}

        /// <summary>
		/// This is the method that writes the attribute to it's persistent storage
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Each key here must match the one read in ReadFromStream. useHttps goes under
			// "_NSuseHTTPS".
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		/// <summary>
		/// This is the method that reads the attribute from it's persistent storage
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Any read failure for the token name is ignored, and the field keeps its prior value.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch{}

			// A stream lacking "_NSuseHTTPS" leaves the field at its initializer value. The fields
			// read after this have no such check.
			if (stream.ContainsValue("_NSuseHTTPS")) 
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS"); 
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType) stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType) stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		/// <summary>
		/// This is the code that actually gets executed when the containing Task is run
		/// </summary>
		/// <param name="data">The Workflow data for this current Task run environment</param>
		public override void Run(IData data)
		{
			try
			{
				// Unboxing to Guid throws if the resolved value is null or not a Guid, so both
				// inputs must resolve to real Guid values.
				Guid paraminstanceGuid = (Guid)instanceGuid.GetValue(data);
				Guid paramresourceGuid = (Guid)resourceGuid.GetValue(data);
				// as yields null for a non-string address, and the call proceeds with that null.
				string NotificationServerNameStrValue = NotificationServerName.GetValue(data) as string;
				bool UseHTTPSBoolValue = (bool) UseHTTPS.GetValue(data);
				// The key is the variable name from SecurityToken, and the hard cast requires the
				// stored object to be a ProxySecurityToken.
				ProxySecurityToken tokValue = (ProxySecurityToken)data[SecurityToken];


				TasksService _Service = new TasksService();
				string resultVarName = ResultVariableName;
				// The result is assigned first and then read back from data for the null checks.
				data[resultVarName] = _Service.GetMicrosoftPatchManagementImportResults(paraminstanceGuid,paramresourceGuid,NotificationServerNameStrValue,tokValue,UseHTTPSBoolValue);
				if ((data[resultVarName] == null) && (MethodCanReturnNull))
					return;
				// Example: a null result with MethodCanReturnNull false produces "Null return is
				// not allowed", logged through LogError when enabled. The catch below then also
				// logs its message at debug level before rethrowing.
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
				LogDebug(data, ex.Message);
				// A bare throw preserves the original stack trace.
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

			// The type declared here matches the VariableType on ResultVariableName:
			// MicrosoftPatchManagementImportOutput.
			defs.Add( new DataDefinition(ResultVariableName, typeof(MicrosoftPatchManagementImportOutput), false));
			return defs.ToArray();
		}


    }
}
