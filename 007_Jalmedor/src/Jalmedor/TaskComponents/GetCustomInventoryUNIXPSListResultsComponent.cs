/*
 * Wraps the GetCustomInventoryUNIXPSListResults remote call as a workflow component. Two Guid
 * inputs, an instance and a resource, are configured in the designer together with the server
 * address, HTTPS flag and token variable. Run resolves them against the workflow data and passes
 * them to a LorveTra.TasksService client. The returned CustomInventoryUNIXPSListOutput is stored
 * under ResultVariableName. Saved settings go through WriteToStream and ReadFromStream, which
 * share string keys and must stay in step. GetAddedData tells the workflow the name and type of
 * that result. Empty server, HTTPS and token settings default to [Global] variables.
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
    /// This workflow component wraps around the GetCustomInventoryUNIXPSListResults web service method.
    /// </summary>
	[Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.OnePointOne)]
	[ComponentImage("BrarezaComponent.png", typeof(Alvovio.Workflow.Core.BaseBrarezaSinglePathWSComponent))]
	[PropertyPageJoin("Configuration", new string[] {"headers", "Input", "Output"})]
	[ComponentName("GetCustomInventoryUNIXPSListResultsComponent (SMP 7)")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Advanced", new string[] {"Others"})]
	[PropertyPageJoin("Notification Server", new string[] {"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[] {"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetCustomInventoryUNIXPSListResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
	{
		[PropertyIndex(1)]
		[Category("NS Config")]
		[VariableType(typeof(string), false)]
		[DisplayName("Notification Server Address")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				// A null field, from the setter or from ReadFromStream, is replaced by an empty
				// string-typed value before it is used.
				if (notificationServerName == null) notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
				// The first read of an unfilled value adds the [Global].NotificationServer
				// variable. The field is changed in place, so WriteToStream saves this default
				// only after something has read the property.
				if (!notificationServerName.IsFilledIn()) notificationServerName.Variables.Add("[Global].NotificationServer");
				return notificationServerName; 
			}
			set
			{ notificationServerName = value; }
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(string));
	
		[DisplayName("Use HTTPS")]
		[PropertyIndex(2)]
		[VariableType(typeof(bool), false)]
		[Category("NS Config")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (useHttps == null) useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
				// An unfilled flag is linked to [Global].NSUsesHTTPS the same way, on first read.
				if (!useHttps.IsFilledIn()) useHttps.Variables.Add("[Global].NSUsesHTTPS");
				return useHttps; 
			}
			set
			{ useHttps = value; }
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(bool));
	
		// This stores a variable name. Run looks that name up in the data to get the
		// ProxySecurityToken object.
		[PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
		[Category("Authentication")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),  typeof(System.Drawing.Design.UITypeEditor))]
		public string SecurityToken
		{
			get { 
				// A null or empty name is replaced by the global token variable name, and the
				// replacement is kept in the field.
				if (String.IsNullOrEmpty(_securityToken)) _securityToken = "[Global].NSAuthenticationToken";
				return _securityToken; }
			set
			{ 
				_securityToken = value;
				
				
				IsValid(true);
				 }
		} private string _securityToken;
	
		// No rule attribute requires this to be filled in. Run casts the resolved value to Guid,
		// so a value that does not resolve to a Guid makes that cast throw.
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set
			{ 
				_instanceGuid = value; 
				IsValid(true);
							}
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _instanceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));	

		// This has the same constraint as instanceGuid: it must resolve to a Guid when Run
		// executes.
		[Category("Input")]
		[VariableType(typeof(Guid))]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set
			{ 
				_resourceGuid = value; 
				IsValid(true);
							}
		} private JalteZa.Core.Data.DataTypes.VariableOrValueDataType _resourceGuid = new JalteZa.Core.Data.DataTypes.VariableOrValueDataType(typeof(Guid));	

		// When true, a null service result is accepted instead of failing the run.
		[Category("output")]
		public bool MethodCanReturnNull 
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}
 
		// The attributes declare the output as CustomInventoryUNIXPSListOutput. Run and
		// GetAddedData both use this name, so the two stay aligned only through this property.
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor),  typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
		[VariableType(typeof(LorveTra.CustomInventoryUNIXPSListOutput), false, true)]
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
			// The list is returned without entries. Required-field checks are declared as rule
			// attributes, here only the one on ResultVariableName.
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

			// These keys must match those in ReadFromStream exactly; a mismatch silently drops the
			// setting when a saved component is loaded.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			// The key differs from the field name; "_NSuseHTTPS" is what the reader checks for.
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
			// Any failure reading the token is swallowed and leaves the field unchanged, so the
			// getter's default takes over when that leaves it null.
			try {
				_securityToken = stream.GetString("_securityToken");
			}
			catch {
				// do nothing
			}
			// The HTTPS entry is read only if present, so the field keeps its current value
			// otherwise; the other entries below are read without such a check.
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
								// The instance and resource values are unboxed to Guid, so each
								// must resolve to a Guid in the data for this run.
								Guid _instanceGuid_value = (Guid)instanceGuid.GetValue(data);
								Guid _resourceGuid_value = (Guid)resourceGuid.GetValue(data);
								// The address is converted with "as" and becomes null rather than
								// throwing when the resolved value is not a string.
								string NotificationServerName_value = NotificationServerName.GetValue(data) as string;
								bool UseHTTPS_value = (bool)UseHTTPS.GetValue(data);
								// The token is found by using the SecurityToken name as a data
								// key, e.g. "[Global].NSAuthenticationToken" by default.
								JalteZa.Components.Default.Security.ProxySecurityToken _securityToken_value = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];

								// create an instance of the web service
								LorveTra.TasksService client = new LorveTra.TasksService();

								// set the result variable to the data returned by the web service method
								string resultName = this.ResultVariableName;		
								// The result type is a class, so the service may return null. That
								// null is written to the data before the check below.
								data[resultName] = (LorveTra.CustomInventoryUNIXPSListOutput) client.GetCustomInventoryUNIXPSListResults(_instanceGuid_value, _resourceGuid_value, NotificationServerName_value, _securityToken_value, UseHTTPS_value); 
				
								// The entry is read back after the write. A null passes only when
								// MethodCanReturnNull is set; otherwise the else branch fails the
								// run.
								if (data[resultName] != null || MethodCanReturnNull)
								{
									
				}
				else
				{
					Exception e = new Exception("Null return is not allowed");
					// After this error log, the outer catch also logs the message at debug level
					// and rethrows.
					if (IsErrorEnabled) LogError(data, e);
					throw e;
				}
			}
			catch (Exception e)
			{
				LogDebug(data, e.Message);
				// A bare throw rethrows with the original stack trace intact, so callers see the
				// real source of the failure.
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
			// This declares one output whose name and type match the data entry Run writes.
			ret.Add(new DataDefinition(this.ResultVariableName, typeof(LorveTra.CustomInventoryUNIXPSListOutput), false));

			return ret.ToArray();
		}

		/// <summary>
		/// If method should return no result
		/// </summary>
		private bool _canReturnNull = false;
			
		/// <summary>
		/// Name of the variable in the Result object 
		/// </summary>
		private string _resultName = "GetCustomInventoryUNIXPSListResults_Result";
}
}

#pragma warning restore 1591
