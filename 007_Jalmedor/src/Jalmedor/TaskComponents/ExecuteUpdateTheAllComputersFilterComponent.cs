/*
 * Runs the TasksService.ExecuteUpdateTheAllComputersFilter call as a single-path workflow process
 * component. Its inputs are a run name, a string of filter GUIDs and a force-update flag. The
 * notification server, HTTPS and token settings default to global variables. Run resolves every
 * input against the incoming IData, calls the proxy and stores the reply in data under
 * ResultVariableName, which GetAddedData declares as a Guid. MethodCanReturnNull decides whether a
 * null reply is accepted or raised as an error, and the two stream methods persist the same fields
 * under matching keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Exceptions;

using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
    [Alvovio.Workflow.Core.HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version70)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input","Output")]
    [ComponentName("ExecuteUpdateTheAllComputersFilterComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteUpdateTheAllComputersFilterComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        /// <summary>
        /// Holds the name of the data variable that carries the token. Run uses it as a key into
        /// data rather than as the token.
        /// </summary>
        private string _securityToken;

		/// <summary>
		/// These holders may be replaced with null through the setters or on load; the getters
		/// below recreate them and attach default variables.
		/// </summary>
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType( typeof(string) );
		private VariableOrValueDataType useHttps = new VariableOrValueDataType( typeof(bool) );

		[VariableType( typeof(string), false )]
		[PropertyIndex(1)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			get {
				if ( notificationServerName == null )
				{
					notificationServerName = new VariableOrValueDataType( typeof(string) );
				}
				// Because the getter adds [Global].NotificationServer to an unfilled holder,
				// merely showing the property in an editor fills it in.
				if ( ! notificationServerName.IsFilledIn() )
				{
					notificationServerName.Variables.Add(@"[Global].NotificationServer");
				}
				return notificationServerName;
			}
			set {
				notificationServerName = value;
			}
		}

		[VariableType( typeof(bool), false )]
		[PropertyIndex(2)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			get {
				if ( useHttps == null )
				{
					useHttps = new VariableOrValueDataType( typeof(bool) );
				}
				// An unfilled HTTPS holder is bound to [Global].NSUsesHTTPS, so Run reads that
				// global unless the user sets a value or a variable.
				if ( ! useHttps.IsFilledIn() )
				{
					useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set {
				useHttps = value;
			}
		}
		
		[VariableType(typeof(ProxySecurityToken))]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Authentication")]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			// The default is written back into the field. After one read, WriteToStream stores
			// [Global].NSAuthenticationToken instead of null.
			get { if(string.IsNullOrEmpty(_securityToken)) _securityToken = "[Global].NSAuthenticationToken"; return _securityToken; }
			set { _securityToken = value; this.IsValid(true); }
		}
        /* InstanceName */
		VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
			[Category("Input")]
			[DisplayName("Run Name")]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType instanceName
		{
			get {return _instanceName; }
			set { _instanceName = value; IsValid(true); }
		}
		/* FilterGuids */
		VariableOrValueDataType _FilterGuids = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// FilterGuids is a single string value, not an array, and Run passes it to the service as
		/// it is, without parsing.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule]
		public VariableOrValueDataType FilterGuids
		{
			get {return _FilterGuids; }
			set { _FilterGuids = value; IsValid(true); }
		}
		/* ForceFilterUpdate */
		VariableOrValueDataType _ForceFilterUpdate = new VariableOrValueDataType(typeof(bool));
		/// <summary>
		/// ForceFilterUpdate is unboxed in Run with a (bool) cast, which throws if it resolves to
		/// null.
		/// </summary>
		[VariableOrValueNotEmptyRule]
		[VariableType(typeof(bool))]
		[Category("Input")]
		public VariableOrValueDataType ForceFilterUpdate
		{
			get {return _ForceFilterUpdate; }
			set { _ForceFilterUpdate = value; IsValid(true); }
		}
		/* CanReturnNull */
		bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull { get {return _canReturnNull;} set {_canReturnNull = value; } }
		/* ResultName */
		string _resultName = "ExecuteUpdateTheAllComputersFilter_Result";
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Output")]
		[VariableType(typeof(System.Guid), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		public string ResultVariableName { get {return _resultName; } set { _resultName = value; IsValid(true); } }

#region ValidationCode

		/// <summary>
		/// Nothing is checked here, so the list comes back with no reasons added.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidList = new InvalidReasonsList();

			return invalidList.GetInvalidReasons();
		}
		#endregion

		#region IStorable Members
		override public void WriteToStream(ObjectWriteStream stream)
		{
			// The base state goes first, matching the order in which ReadFromStream restores it.
			base.WriteToStream(stream);
			// The fields are written directly, so the getter defaults appear in the stream only if
			// the getters ran before this call.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue( "notificationServerName", notificationServerName );
			stream.AddValue( "_NSuseHTTPS", useHttps );
			/* CanReturnNull */
			stream.AddValue("_canReturnNull", _canReturnNull);
			/* ResultName */
			stream.AddValue("_resultName", _resultName);
			/* InstanceName */
			stream.AddValue("_instanceName", _instanceName);
			/* FilterGuids */
			stream.AddValue("_FilterGuids", _FilterGuids);
			/* ForceFilterUpdate */
			stream.AddValue("_ForceFilterUpdate", _ForceFilterUpdate);
		}

		override public void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// A missing or unreadable token entry is ignored, and the property getter then
				// falls back to the global token name.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Only the HTTPS holder is guarded by ContainsValue. Every other key is read
			// unconditionally and must have been written by WriteToStream.
			if ( stream.ContainsValue( "_NSuseHTTPS" ) )
			{
				useHttps = stream.GetValue<VariableOrValueDataType>( "_NSuseHTTPS" );
			}
			/* notificationServerName */
			notificationServerName = (VariableOrValueDataType) stream.GetValue( "notificationServerName", typeof(VariableOrValueDataType) );
			/* CanReturnNull */
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			/* ResultName */
			_resultName = stream.GetString("_resultName");
			/* InstanceName */
			_instanceName = (VariableOrValueDataType) stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			/* FilterGuids */
			_FilterGuids = (VariableOrValueDataType) stream.GetValue("_FilterGuids", typeof(VariableOrValueDataType));
			/* ForceFilterUpdate */
			_ForceFilterUpdate = (VariableOrValueDataType) stream.GetValue("_ForceFilterUpdate", typeof(VariableOrValueDataType));
		}
		#endregion

		#region ISinglePathProcessComponent Members

		/// <summary>
		/// Resolves the five inputs, runs the service call with the token taken from data, and
		/// stores the reply under ResultVariableName.
		/// </summary>
		override public void Run(IData data)
		{

			// The local _instanceName shadows the field of the same name, so inside this block it
			// means the resolved string, not the stored holder.
			try
			{
				/* _instanceName */
				string _instanceName = (string)instanceName.GetValue(data);
				/* _filterGuids */
				string _filterGuids = (string)FilterGuids.GetValue(data);
				/* _forceFilterUpdate */
				bool _forceFilterUpdate = (bool)ForceFilterUpdate.GetValue(data);
				/* _notificationServerName */
				string _notificationServerName = NotificationServerName.GetValue(data) as string;
				/* UseHTTPS */
				bool _uSENOTIFICATIONHTTPS = (bool)UseHTTPS.GetValue(data);

	// set security token for the proxy to use
	ProxySecurityToken _proxySecurityToken = (ProxySecurityToken)data[SecurityToken];

	// A fresh proxy is created for each run.
	LorveTra.TasksService service = new LorveTra.TasksService();

	/* ResultVariableName */
string _resultVariableName = ResultVariableName;

				// The argument order must match the service signature: run name, filter GUIDs,
				// force flag, server address, token, HTTPS flag.
				data[_resultVariableName] = service.ExecuteUpdateTheAllComputersFilter(_instanceName, _filterGuids, _forceFilterUpdate, _notificationServerName, _proxySecurityToken, _uSENOTIFICATIONHTTPS);


				if( (data[_resultVariableName] == null) && ( MethodCanReturnNull == true))
				{
					return;
				}
				// When the reply is null and nulls are disallowed, an error is logged if error
				// logging is enabled and the exception is thrown.
				if( (data[_resultVariableName] == null) && ( MethodCanReturnNull == false))
				{
					Exception ex = new Exception("Null return is not allowed");
					if(this.IsErrorEnabled) LogError(data, ex );
					throw ex;
				}

			}

			catch(Exception ex)
			{
				// The message is logged at debug level and the exception is rethrown unchanged, so
				// a null-return failure is logged a second time here.
				LogDebug(data, ex.Message);
				throw;
			}

		}
		#endregion

		#region ISinglePathAddDisplayOptions Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> _dataAdds = new List<DataDefinition>();
			// The variable is declared as a Guid under the current ResultVariableName, in line
			// with that property's VariableType.
			_dataAdds.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return _dataAdds.ToArray();
		}
		#endregion
    }
}
