/*
 * Starts a download run through TasksService.ExecuteDownloadQChain, passing a run name, a
 * notification server address, an HTTPS flag and a security token, and writes the returned value
 * to a named data entry. The settings are designer properties backed by private fields.
 * WriteToStream and ReadFromStream save and restore those fields under matching string keys. Run
 * resolves the properties against the current IData, makes the service call and treats a null
 * result as an error unless MethodCanReturnNull allows it. GetAddedData tells the workflow about
 * the result entry.
 */
using LorveTra;
using JalteZa.Components.Default.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using Alvovio.Workflow.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;

namespace Jalmedor.TaskComponents
{
	[PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" } ) ]
	[HideIfNSVersionNotRegistered( Alvovio.Workflow.Core.Version.NS_Version70 )]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" } )]
    [ComponentName("ExecuteDownloadQChainComponent (SMP 7)" ) ]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof( BaseBrarezaSinglePathWSComponent ) ) ]
    [PropertyPageJoin("Advanced", new string[] {"Others"})]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication"})]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteDownloadQChainComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
	    private String _securityToken;

		// No checks are added to the new list, so this method always returns whatever an empty
		// InvalidReasonsList gives.
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList invalidReasonsList = new InvalidReasonsList();

			return invalidReasonsList.GetInvalidReasons();
		}

        public override void WriteToStream( ObjectWriteStream stream )
        {
            base.WriteToStream( stream );
            stream.AddValue( "_securityToken" , _securityToken );
            stream.AddValue("notificationServerName", notificationServerName);
            // The key "_NSuseHTTPS" differs from the field name useHttps; ReadFromStream must use
            // the same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
		}

        public override void ReadFromStream( ObjectReadStream stream )
        {
            base.ReadFromStream( stream );
            // If reading the token name fails, the exception is ignored and the field keeps its
            // value; the SecurityToken getter later falls back to the global token name.
            try
            {
                _securityToken = stream.GetString( "_securityToken" );
            }
            catch{}
            // Streams that lack this key leave useHttps at its initial value instead of failing.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
            // These entries are read without a presence check, unlike the token and HTTPS entries
            // above.
            notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
		}

		public override void Run(IData data)
        {
            try
            {
                // The run name, server address and HTTPS flag are resolved from this run's data;
                // the "as" cast gives null rather than throwing when the server value is not a
                // string.
                string local_instanceName = (string)instanceName.GetValue(data);
                string local_notificationServerName = (NotificationServerName.GetValue(data) as String);
                Boolean local_useHttps = (Boolean)UseHTTPS.GetValue(data);
                // The token object is read from data under the entry name held by SecurityToken.
                ProxySecurityToken local_securityToken = (ProxySecurityToken)data[SecurityToken];
			    TasksService tasksService = new TasksService();

			    string result = ResultVariableName;
			    // The result is written before the checks below, so an allowed null still ends up
			    // in the result entry.
			    data[result] = tasksService.ExecuteDownloadQChain(local_instanceName, local_notificationServerName, local_securityToken, local_useHttps);
                if (data[result] == null && MethodCanReturnNull)
                {
                    return;
                }
                // With MethodCanReturnNull false, a null result is logged as an error when error
                // logging is enabled, then thrown and logged again at debug level by the catch.
                if (data[result] == null && MethodCanReturnNull == false)
                {
                    Exception nullException = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                    {
                        LogError(data, nullException);
                    }
                    throw nullException;
                }
            }
		    catch (Exception ex)
			{
                LogDebug(data, ex.Message);
                throw;
			}
        }

		[Category("NS Config")]
		[PropertyIndex(1)]
		[DisplayName("Notification Server Address")]
		[VariableType(typeof(System.String), false)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Recreates a null value, then adds the "[Global].NotificationServer" variable
				// when nothing is filled in; the change is made on the stored object, so it is
				// saved by WriteToStream.
				bool temp = notificationServerName == null;
				if (temp)
				{
					notificationServerName = new VariableOrValueDataType(typeof(System.String));
				}
                temp = notificationServerName.IsFilledIn() == false;
                if (temp)
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
				return notificationServerName;
			}
			set
			{
				notificationServerName = value;
			}
		}
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(System.String));

		[Category("NS Config")]
		[PropertyIndex(2)]
		[DisplayName("Use HTTPS")]
		[VariableType(typeof(System.Boolean), false)]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				// Same defaulting as the server address, using "[Global].NSUsesHTTPS".
				bool temp = useHttps == null;
				if (temp)
				{
					useHttps = new VariableOrValueDataType(typeof(System.Boolean));
				}
                temp = useHttps.IsFilledIn() == false;
                if (temp)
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
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(System.Boolean));

		[Category("Authentication")]
        [PropertyIndex(1)]
		[VariableType(typeof(ProxySecurityToken))]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken
		{
			get 
            {
                // Null and empty are treated alike; the global default is written back into the
                // field.
                if( string.IsNullOrEmpty( _securityToken ) )
                {
                    _securityToken = "[Global].NSAuthenticationToken";
                }
                return _securityToken;
            }
			set 
            { 
                _securityToken = value;
                IsValid(true);
            }
		}

		[VariableType(typeof(System.String))]
		[DisplayName("Run Name")]
		[Category("Input")]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName
		{
			get
			{
				return _instanceName;
			}
			set
			{
				_instanceName = value;
				// The Run Name property carries VariableOrValueNotEmptyRule, which holds the
				// message shown when it is left empty.
				IsValid(true);
			}
		}
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));

		[Category("output")]
		public bool MethodCanReturnNull
		{
			get
			{
				return _canReturnNull;
			}
			set
			{
				_canReturnNull = value;
			}
		}
		private bool _canReturnNull = false;

		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(System.Guid), false, true)]
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			get
			{
				return _resultName;
			}
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}
		// Default name of the entry that Run fills and GetAddedData declares.
		private string _resultName = "ExecuteDownloadQChain_Result";

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			// Declared as a Guid under the current ResultVariableName.
			list.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return list.ToArray();
		}
	}
}
