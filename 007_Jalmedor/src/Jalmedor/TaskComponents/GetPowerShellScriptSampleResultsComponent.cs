/*
 * Runs the TasksService.GetPowerShellScriptSampleResults call as a single-path workflow process
 * component. Its inputs are an instance GUID and a resource GUID; the server, HTTPS and token
 * settings default to global variables. Run resolves these against the incoming IData and calls
 * the proxy. It stores the returned LorveTra.PowerShellScriptSampleOutput in data under
 * ResultVariableName, and GetAddedData declares it with that type. The stream methods save and
 * restore the same fields under matching keys.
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
    [ComponentName("GetPowerShellScriptSampleResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetPowerShellScriptSampleResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        /// <summary>
        /// Holds a variable name used as a key into data to fetch the ProxySecurityToken in Run. It
        /// is null until the property is read or set.
        /// </summary>
        private string _securityToken;

		/// <summary>
		/// Both holders start out empty and gain global-variable defaults when their getters are
		/// first read.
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
				// This guards against a null set through the property or restored by
				// ReadFromStream.
				if ( notificationServerName == null )
				{
					notificationServerName = new VariableOrValueDataType( typeof(string) );
				}
				// An unfilled address holder is bound to [Global].NotificationServer, and that
				// change persists in the field.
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
				// An unfilled HTTPS holder is bound to [Global].NSUsesHTTPS in the same way.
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
			// A null or empty value becomes [Global].NSAuthenticationToken and is stored back, so
			// the property never returns empty.
			get { if(string.IsNullOrEmpty(_securityToken)) _securityToken = "[Global].NSAuthenticationToken"; return _securityToken; }
			set { _securityToken = value; this.IsValid(true); }
		}
        /* instanceGuid */
		VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
		/// <summary>
		/// No not-empty rule is attached, yet Run unboxes this value with a (System.Guid) cast,
		/// which throws if it resolves to null.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public VariableOrValueDataType instanceGuid
		{
			get {return _instanceGuid; }
			set { _instanceGuid = value; IsValid(true); }
		}
		/* resourceGuid */
		VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));
		/// <summary>
		/// This input has the same constraint: it is unboxed directly to System.Guid in Run.
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(System.Guid))]
		public VariableOrValueDataType resourceGuid
		{
			get {return _resourceGuid; }
			set { _resourceGuid = value; IsValid(true); }
		}
		/* CanReturnNull */
		bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull { get {return _canReturnNull;} set {_canReturnNull = value; } }
		/* ResultName */
		string _resultName = "GetPowerShellScriptSampleResults_Result";
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(LorveTra.PowerShellScriptSampleOutput), false, true)]
		public string ResultVariableName { get {return _resultName; } set { _resultName = value; IsValid(true); } }

#region ValidationCode

		/// <summary>
		/// No reasons of its own are added, so an empty reason list is returned.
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
			base.WriteToStream(stream);
			// The raw token field is stored and may be null if the property was never accessed.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue( "notificationServerName", notificationServerName );
			stream.AddValue( "_NSuseHTTPS", useHttps );
			/* CanReturnNull */
			stream.AddValue("_canReturnNull", _canReturnNull);
			/* ResultName */
			stream.AddValue("_resultName", _resultName);
			/* instanceGuid */
			stream.AddValue("_instanceGuid", _instanceGuid);
			/* resourceGuid */
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		override public void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// Errors while reading the token are swallowed; the field keeps its value and the
			// getter supplies the default.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// Only this key is checked for presence; the keys after it are read without a check
			// and must exist in the stream.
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
			/* instanceGuid */
			_instanceGuid = (VariableOrValueDataType) stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			/* resourceGuid */
			_resourceGuid = (VariableOrValueDataType) stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
		#endregion

		#region ISinglePathProcessComponent Members

		/// <summary>
		/// Resolves the two GUIDs and the server settings, calls the service and stores its output
		/// under ResultVariableName.
		/// </summary>
		override public void Run(IData data)
		{

			// All failures inside this block, including the null-return error raised below, pass
			// through the catch at the end.
			try
			{
				/* _instanceGuid */
				System.Guid __instanceGuid = (System.Guid)instanceGuid.GetValue(data);
				/* _resourceGuid */
				System.Guid __resourceGuid = (System.Guid)resourceGuid.GetValue(data);
				/* NotificationServerName */
				string _notificationServerName = NotificationServerName.GetValue(data) as string;
				/* UseHTTPS */
				bool _uSENOTIFICATIONHTTPS = (bool)UseHTTPS.GetValue(data);

	// set security token for the proxy to use
	ProxySecurityToken _proxySecurityToken = (ProxySecurityToken)data[SecurityToken];

	// A new proxy instance is created for every run.
	LorveTra.TasksService service = new LorveTra.TasksService();

	/* ResultVariableName */
string _resultVariableName = ResultVariableName;

				// The reply is stored before it is checked, so a disallowed null still leaves the
				// variable set to null.
				data[_resultVariableName] = service.GetPowerShellScriptSampleResults(__instanceGuid, __resourceGuid, _notificationServerName, _proxySecurityToken, _uSENOTIFICATIONHTTPS);


				if( (data[_resultVariableName] == null) && ( MethodCanReturnNull == true))
				{
					return;
				}
				// With nulls disallowed, a null reply is logged as an error when error logging is
				// enabled and thrown as a plain Exception.
				if( (data[_resultVariableName] == null) && ( MethodCanReturnNull == false))
				{
					Exception ex = new Exception("Null return is not allowed");
					if(this.IsErrorEnabled) LogError(data, ex );
					throw ex;
				}

			}

			catch(Exception ex)
			{
				// Only the message is logged at debug level, and the exception is rethrown
				// unchanged for the caller.
				LogDebug(data, ex.Message);
				throw;
			}

		}
		#endregion

		#region ISinglePathAddDisplayOptions Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> _dataAdds = new List<DataDefinition>();
			// The declared type here is PowerShellScriptSampleOutput, matching the VariableType on
			// ResultVariableName, unlike the Guid results declared by the other task components.
			_dataAdds.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.PowerShellScriptSampleOutput), false));
			return _dataAdds.ToArray();
		}
		#endregion
    }
}
