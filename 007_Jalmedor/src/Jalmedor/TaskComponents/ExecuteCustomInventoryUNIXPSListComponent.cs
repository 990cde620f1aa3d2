/*
 * Wraps one remote task call as a workflow component. The designer sets a run name, a list of
 * filter or target identifiers, server settings and a result name. Run resolves these against the
 * running workflow's data, calls ExecuteCustomInventoryUNIXPSList on a LorveTra.TasksService
 * client and stores the returned Guid under the result name. WriteToStream and ReadFromStream
 * persist the same backing fields under matching string keys, so the two must change together.
 * GetAddedData announces the result variable to the workflow. When the server address, HTTPS flag
 * or security token is left empty, it falls back to a [Global] variable.
 */
#pragma warning disable 1591

namespace Jalmedor.TaskComponents
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Serialization;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.XMLDataUtil;
    using JalteZa.Framework;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core.PropertySheets;
    /// <summary>
    /// This workflow component wraps around the ExecuteCustomInventoryUNIXPSList web service method.
    /// </summary>
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.OnePointOne)]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[ComponentName("ExecuteCustomInventoryUNIXPSListComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteCustomInventoryUNIXPSListComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		[DisplayName("Notification Server Address")]
		[PropertyIndex(1)]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				// The setter or ReadFromStream may leave the field null. The getter then recreates
				// an empty string-typed value, so Run never resolves against null.
				if (notificationServerName == null) notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
				// Reading the property has a side effect: an unfilled value gets the
				// [Global].NotificationServer variable added, so a fresh component points at the
				// global server address. WriteToStream saves the field rather than the property,
				// so this default is saved only if something has read the property before.
				if (!notificationServerName.IsFilledIn()) notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName; 
			}
			set
			{ notificationServerName = value; }
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
	
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		[Category("NS Config")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null) useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
				// This is the same fallback as the server address: an unfilled flag is tied to the
				// [Global].NSUsesHTTPS variable the first time it is read.
				if (!useHttps.IsFilledIn()) useHttps.Variables.Add("[Global].NSUsesHTTPS");
				return useHttps; 
			}
			set
			{ useHttps = value; }
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
	
		// This holds the name of a workflow variable, not the token itself. Run uses it as a key
		// into the data and casts what it finds to ProxySecurityToken.
		[PropertyIndex(1)]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),  typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		public string SecurityToken
		{
			get { 
				// Null or empty counts as unset, and the getter stores and returns the global
				// token variable name, so setting "" has the same effect as leaving it blank.
				if (String.IsNullOrEmpty(_securityToken)) _securityToken = "[Global].NSAuthenticationToken";
				return _securityToken; }
			set
			{ 
				_securityToken = value;
				
				
				IsValid(true);
				 }
		} private string _securityToken;
	
		[DisplayName("Run Name")]
		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName
		{
			get { return _instanceName; }
			set
			{ 
				_instanceName = value; 
				IsValid(true);
							}
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));	

		// Run resolves this as a Guid array, so the builder must yield Guid elements.
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[DisplayName("Assigned Filters/Targets")]
		[Category("Input")]
		[VariableType(typeof(Guid), true, false)]
		public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set
			{ 
				_AssignedResources = value; 
				IsValid(true);
							}
		} private JalteZa.Core.Data.DataTypes.ArrayBuilderDataType _AssignedResources = new JalteZa.Core.Data.DataTypes.ArrayBuilderDataType(typeof(Guid));	

		// When true, a null result passes the check in Run instead of throwing.
		[Category("output")]
		public bool MethodCanReturnNull 
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
 
		// This names the data entry that Run writes and GetAddedData declares. Both read this
		// property, so renaming it changes the variable that later components must use.
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),  typeof(System.Drawing.Design.UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(Guid), false, true)]
		[Category("Output")]
		public string ResultVariableName
		{
			get { return _resultName; }
			set { 
				_resultName = value;
				IsValid(true);}
		}

		/// <summary>
		/// Validates the properties set on the component 
		/// </summary>
		/// <returns>InvalidReasons collections</returns>
		protected override JalteZa.Framework.InvalidReason[] RunValidation()
		{
			// No reasons are added here. The checks this component declares are the rule
			// attributes on its properties.
			InvalidReasonsList result = new InvalidReasonsList();
			
			// return the array of invalid reasons
			return result.GetInvalidReasons();
		}

		/// <summary>
		/// Writes the configuration for this service to the requested stream.
		/// Make sure this calls base.WriteToStream
		/// </summary>
		/// <param name="stream">Stream to write to.</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			// Each key is the name ReadFromStream looks up; renaming one here without changing the
			// reader loses that setting for saved components.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			// The HTTPS value is stored under "_NSuseHTTPS", not its field name, and
			// ReadFromStream reads the same key.
			stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);

			stream.AddValue("_instanceName", this._instanceName);
			stream.AddValue("_AssignedResources", this._AssignedResources);
		}

		/// <summary>
		/// Reads the configuration for this service from the requested stream.
		/// Make sure this calls base.ReadFromStream
		/// </summary>
		/// <param name="stream">Stream to read from.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A failed token read is ignored and leaves the field unchanged. If the field is still
			// null, the SecurityToken getter falls back to the global token variable.
			try {
				_securityToken = stream.GetString("_securityToken");
			}
			catch {
				// do nothing
			}
			// The HTTPS entry is optional. When it is absent, the field keeps its current value,
			// which on a new instance is the initializer's empty bool value that the getter then
			// links to the global variable.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");

			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

		/// <summary>
		/// Run! component and add result to data.
		/// </summary>
		/// <param name="data">The data passed into the component.</param>
		public override void Run (IData data) 
		{
			try
			{
								// Each input is resolved against the workflow data at run time,
								// whether it was entered as a literal or as a variable. The hard
								// casts throw if a resolved value has another type; for example,
								// the run name must come back as a string.
								string _instanceName_value = (string)instanceName.GetValue(data);
								Guid[] _AssignedResources_value = (Guid[])AssignedResources.GetValue(data);
								// The address uses "as", so a non-string value becomes null
								// instead of throwing, unlike the other casts.
								string NotificationServerName_value = NotificationServerName.GetValue(data) as string;
								bool UseHTTPS_value = (bool)UseHTTPS.GetValue(data);
								// With the default setting this reads
								// data["[Global].NSAuthenticationToken"]. A missing or differently
								// typed entry fails here, before the service is contacted.
								JalteZa.Components.Default.Security.ProxySecurityToken _securityToken_value = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

								// create an instance of the web service
								LorveTra.TasksService client = new LorveTra.TasksService();

								// set the result variable to the data returned by the web service method
								string resultName = this.ResultVariableName;		
								// Any exception from the client call reaches the catch below
								// together with the cast failures above.
								data[resultName] = (System.Guid) client.ExecuteCustomInventoryUNIXPSList(_instanceName_value, _AssignedResources_value, NotificationServerName_value, _securityToken_value, UseHTTPS_value); 
				
								// The empty branch means success; the else branch is taken only
								// when the entry is null and MethodCanReturnNull is false.
								if (data[resultName] != null || MethodCanReturnNull)
								{
									
				}
				else
				{
					Exception e = new Exception("Null return is not allowed");
					// The error is logged here and then, through the catch below, logged again at
					// debug level before it is rethrown.
					if (IsErrorEnabled) LogError(data, e);
					throw e;
				}
			}
			catch (Exception e)
			{
				LogDebug(data, e.Message);
				// A bare throw keeps the original stack trace, so the workflow engine sees the
				// real failure after the debug log.
				throw;
			}
		}

		/// <summary>
		/// Returns all the data elements (name and type) that the component
		/// will retrieve when executed
		/// </summary>
		/// <returns>An array of DataDefinition objects</returns>
		public DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<DataDefinition> ret = new System.Collections.Generic.List<DataDefinition>();
			// This declares exactly one output, named by ResultVariableName and typed Guid,
			// matching what Run stores.
			ret.Add(new DataDefinition(this.ResultVariableName, typeof(System.Guid), false));

			return ret.ToArray();
		}

		/// <summary>
		/// If method should return no result
		/// </summary>
		private bool _canReturnNull = false;
			
		/// <summary>
		/// Name of the variable in the Result object 
		/// </summary>
		private string _resultName = "ExecuteCustomInventoryUNIXPSList_Result";
}
}

#pragma warning restore 1591
