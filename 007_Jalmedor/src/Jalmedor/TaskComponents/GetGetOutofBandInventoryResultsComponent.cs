/*
 * Wraps the GetGetOutofBandInventoryResults remote call as a workflow component. Run resolves an
 * instance Guid, a resource Guid, the server address, the HTTPS flag and a security token from the
 * workflow data and passes them to a LorveTra.TasksService client. It stores the
 * GetOutofBandInventoryOutput it gets back under ResultVariableName. WriteToStream and
 * ReadFromStream persist the settings under shared string keys, so they change together.
 * GetAddedData reports the result's name and type to the workflow. The server address, HTTPS flag
 * and token name fall back to [Global] variables when left empty.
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
    /// This workflow component wraps around the GetGetOutofBandInventoryResults web service method.
    /// </summary>
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.OnePointOne)]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[ComponentName("GetGetOutofBandInventoryResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetGetOutofBandInventoryResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		[PropertyIndex(1)]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null field, left by the setter or by ReadFromStream, is rebuilt as an empty
				// string-typed value so that Run can resolve it.
				if (notificationServerName == null) notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
				// Reading this property fills an empty value with the [Global].NotificationServer
				// variable and keeps it in the field. WriteToStream saves the field, so the
				// default is saved only once the property has been read.
				if (!notificationServerName.IsFilledIn()) notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName; 
			}
			set
			{ notificationServerName = value; }
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
	
		[PropertyIndex(2)]
		[Category("NS Config")]
		[VariableType(typeof(bool), false)]
		[DisplayName("Use HTTPS")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null) useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
				// This works like the address: an unfilled flag is bound to the
				// [Global].NSUsesHTTPS variable on first read.
				if (!useHttps.IsFilledIn()) useHttps.Variables.Add("[Global].NSUsesHTTPS");
				return useHttps; 
			}
			set
			{ useHttps = value; }
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
	
		// The value is the name of a data entry holding a ProxySecurityToken, not the token
		// itself.
		[PropertyIndex(1)]
		[Category("Authentication")]
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),  typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			get { 
				// Null or empty is treated as unset and replaced by the global token variable
				// name, which then stays in the field.
				if (String.IsNullOrEmpty(_securityToken)) _securityToken = "[Global].NSAuthenticationToken";
				return _securityToken; }
			set
			{ 
				_securityToken = value;
				
				
				IsValid(true);
				 }
		} private string _securityToken;
	
		// Nothing requires this to be filled in. Run unboxes the resolved value as Guid, which
		// throws unless it really is a Guid.
		[Category("Input")]
		[VariableType(typeof(Guid))] 
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set
			{ 
				_instanceGuid = value; 
				IsValid(true);
							}
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));	

		// This must also resolve to a Guid at run time for the cast in Run to succeed.
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set
			{ 
				_resourceGuid = value; 
				IsValid(true);
							}
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));	

		// This decides whether a null result from the service is accepted or ends the run with an
		// exception.
		[Category("output")]
		public bool MethodCanReturnNull 
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
 
		// The attributes declare the output variable's type as GetOutofBandInventoryOutput, which
		// matches the cast in Run and the type in GetAddedData.
		[Category("Output")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),  typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(LorveTra.GetOutofBandInventoryOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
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
			// The method contributes no reasons of its own. The declared checks are the rule
			// attributes, such as the one on ResultVariableName.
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

			// The writer and ReadFromStream must use identical keys; a renamed key makes saved
			// components lose that setting on load.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			// The value is saved under "_NSuseHTTPS", the key ReadFromStream tests for, not under
			// the field name.
			stream.AddValue("_NSuseHTTPS", useHttps);

			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);

			stream.AddValue("_instanceGuid", this._instanceGuid);
			stream.AddValue("_resourceGuid", this._resourceGuid);
		}

		/// <summary>
		/// Reads the configuration for this service from the requested stream.
		/// Make sure this calls base.ReadFromStream
		/// </summary>
		/// <param name="stream">Stream to read from.</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// A token read that throws is ignored and leaves the field unchanged; if that leaves
			// it null, the getter supplies the global default.
			try {
				_securityToken = stream.GetString("_securityToken");
			}
			catch {
				// do nothing
			}
			// Only this entry is guarded by ContainsValue; without it, the field keeps its
			// existing value.
			if (stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");

			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

		/// <summary>
		/// Run! component and add result to data.
		/// </summary>
		/// <param name="data">The data passed into the component.</param>
		public override void Run (IData data) 
		{
			try
			{
								// Both identifiers are unboxed directly, so either one failing to
								// resolve to a Guid ends the run with an exception.
								Guid _instanceGuid_value = (Guid)instanceGuid.GetValue(data);
								Guid _resourceGuid_value = (Guid)resourceGuid.GetValue(data);
								// Unlike the casts around it, "as" turns a non-string address into
								// null instead of throwing.
								string NotificationServerName_value = NotificationServerName.GetValue(data) as string;
								bool UseHTTPS_value = (bool)UseHTTPS.GetValue(data);
								// The token object is looked up under the SecurityToken name; with
								// the default, that is the "[Global].NSAuthenticationToken" entry.
								JalteZa.Components.Default.Security.ProxySecurityToken _securityToken_value = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

								// create an instance of the web service
								LorveTra.TasksService client = new LorveTra.TasksService();

								// set the result variable to the data returned by the web service method
								string resultName = this.ResultVariableName;		
								// The service returns a class instance that may be null. It is
								// written to the data under the result name before the null check
								// runs.
								data[resultName] = (LorveTra.GetOutofBandInventoryOutput) client.GetGetOutofBandInventoryResults(_instanceGuid_value, _resourceGuid_value, NotificationServerName_value, _securityToken_value, UseHTTPS_value); 
				
								// This reads the entry back; a null fails the run unless
								// MethodCanReturnNull is true.
								if (data[resultName] != null || MethodCanReturnNull)
								{
									
				}
				else
				{
					Exception e = new Exception("Null return is not allowed");
					// This logs an error when error logging is enabled. The exception is then
					// logged at debug level by the catch and rethrown.
					if (IsErrorEnabled) LogError(data, e);
					throw e;
				}
			}
			catch (Exception e)
			{
				LogDebug(data, e.Message);
				// A bare throw keeps the original exception and stack for the workflow engine.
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
			// This reports the single output, named by ResultVariableName and typed
			// GetOutofBandInventoryOutput, as Run writes it.
			ret.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.GetOutofBandInventoryOutput), false));

			return ret.ToArray();
		}

		/// <summary>
		/// If method should return no result
		/// </summary>
		private bool _canReturnNull = false;
			
		/// <summary>
		/// Name of the variable in the Result object 
		/// </summary>
		private string _resultName = "GetGetOutofBandInventoryResults_Result";
}
}

#pragma warning restore 1591
