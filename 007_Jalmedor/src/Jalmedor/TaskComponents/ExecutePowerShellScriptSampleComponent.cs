/*
 * Runs the TasksService.ExecutePowerShellScriptSample call as a single-path workflow process
 * component. Each design-time input holds either a literal value or a variable name. Run resolves
 * these inputs against the incoming IData, looks up the proxy token in data under the name held in
 * SecurityToken, calls the service and writes the reply into data under ResultVariableName.
 * GetAddedData declares that result variable as a Guid so that later steps can see it.
 * WriteToStream and ReadFromStream persist the same fields under matching keys.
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
    [ComponentName("ExecutePowerShellScriptSampleComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Advanced", "Others")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecutePowerShellScriptSampleComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
    {
        /// <summary>
        /// Holds the name of the data variable that carries the proxy token, not the token itself.
        /// It stays null until the SecurityToken property is read or set.
        /// </summary>
        private string _securityToken;

		/// <summary>
		/// Both holders start out empty, and their getters fill in a global-variable default on the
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
				// A null can arrive through the setter or from ReadFromStream, so the getter
				// recreates an empty string holder before using it.
				if ( notificationServerName == null )
				{
					notificationServerName = new VariableOrValueDataType( typeof(string) );
				}
				// Reading the property changes the field: an unfilled holder gets the
				// [Global].NotificationServer variable added, and WriteToStream later stores that
				// changed holder.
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
				// This follows the same pattern as the server address: an unfilled holder falls
				// back to the [Global].NSUsesHTTPS variable.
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
			// A null or empty value is replaced by the global token variable name and kept. For
			// example, setting "" reads back as [Global].NSAuthenticationToken.
			get { if(string.IsNullOrEmpty(_securityToken)) _securityToken = "[Global].NSAuthenticationToken"; return _securityToken; }
			set { _securityToken = value; this.IsValid(true); }
		}
        /* InstanceName */
		VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
			[Category("Input")]
			[DisplayName("Run Name")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType instanceName
		{
			get {return _instanceName; }
			set { _instanceName = value; IsValid(true); }
		}
		/* AssignedResources */
		ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType( typeof(System.Guid) ); 
		[Category("Input")]
		[ArrayBuilderNotEmptyRule( "Array builder Assigned Filters/Targets must be filled in" )]
		[DisplayName("Assigned Filters/Targets")]
		[VariableType(typeof(System.Guid), true, false)]
		public ArrayBuilderDataType AssignedResources
		{
			get {return _AssignedResources; }
			set { _AssignedResources = value; IsValid(true); }
		}
		/* CanReturnNull */
		bool _canReturnNull = false;
		[Category("output")]
		public bool MethodCanReturnNull { get {return _canReturnNull;} set {_canReturnNull = value; } }
		/* ResultName */
		string _resultName = "ExecutePowerShellScriptSample_Result";
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
		[Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[VariableType(typeof(System.Guid), false, true)]
		public string ResultVariableName { get {return _resultName; } set { _resultName = value; IsValid(true); } }

#region ValidationCode

		/// <summary>
		/// No checks specific to this component are made, so the list is returned with no reasons
		/// added.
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
			// The raw fields are stored rather than the properties, so a SecurityToken that was
			// never read is saved as null and no getter default is forced here.
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue( "notificationServerName", notificationServerName );
			stream.AddValue( "_NSuseHTTPS", useHttps );
			/* CanReturnNull */
			stream.AddValue("_canReturnNull", _canReturnNull);
			/* ResultName */
			stream.AddValue("_resultName", _resultName);
			/* InstanceName */
			stream.AddValue("_instanceName", _instanceName);
			/* AssignedResources */
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

		override public void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// Any failure while reading the token key is swallowed and the field keeps its
				// current value; the getter later supplies the global default if that value is
				// empty.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

			// The HTTPS holder is read only when its key is present; otherwise the initializer's
			// holder stays in place. The keys below are read without such a check and must match
			// the names used in WriteToStream.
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
			/* AssignedResources */
			_AssignedResources = (ArrayBuilderDataType) stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}
		#endregion

		#region ISinglePathProcessComponent Members

		/// <summary>
		/// A null return either ends the step quietly or fails it, depending on
		/// MethodCanReturnNull.
		/// </summary>
		override public void Run(IData data)
		{

			// SecurityToken names a variable, so the token is fetched with data[SecurityToken].
			// The (bool) unboxing throws if UseHTTPS resolves to null, while the as string cast
			// leaves a non-string server address null.
			try
			{
				/* _instanceName */
				string __instanceName = (string)instanceName.GetValue(data);
				/* _assignedResources */
				System.Guid[] _assignedResources = (System.Guid[])AssignedResources.GetValue(data);
				/* NotificationServerName */
				string _notificationServerName = NotificationServerName.GetValue(data) as string;
				/* UseHTTPS */
				bool _uSENOTIFICATIONHTTPS = (bool)UseHTTPS.GetValue(data);

	// set security token for the proxy to use
	ProxySecurityToken _proxySecurityToken = (ProxySecurityToken)data[SecurityToken];

	// A new proxy instance is built on every run; nothing is kept between calls.
	LorveTra.TasksService service = new LorveTra.TasksService();

	/* ResultVariableName */
string _resultVariableName = ResultVariableName;

				// The reply is stored before the null check, so when nulls are disallowed the
				// variable is still set to null when the exception is thrown.
				data[_resultVariableName] = service.ExecutePowerShellScriptSample(__instanceName, _assignedResources, _notificationServerName, _proxySecurityToken, _uSENOTIFICATIONHTTPS);


				if( (data[_resultVariableName] == null) && ( MethodCanReturnNull == true))
				{
					return;
				}
				if( (data[_resultVariableName] == null) && ( MethodCanReturnNull == false))
				{
					// This path is reached only when the reply is null and MethodCanReturnNull is
					// false. The error is logged when error logging is on, then thrown to the
					// catch below.
					Exception ex = new Exception("Null return is not allowed");
					if(this.IsErrorEnabled) LogError(data, ex );
					throw ex;
				}

			}

			catch(Exception ex)
			{
				// Every failure, including the null-return exception, is logged at debug level
				// with its message only. It is then rethrown with throw, which keeps the stack
				// trace.
				LogDebug(data, ex.Message);
				throw;
			}

		}
		#endregion

		#region ISinglePathAddDisplayOptions Members

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> _dataAdds = new List<DataDefinition>();
			// The declared name follows the current ResultVariableName and its type matches the
			// VariableType on that property, so renaming the result changes what later steps are
			// offered.
			_dataAdds.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return _dataAdds.ToArray();
		}
		#endregion
    }
}
