/*
 * Runs a custom inventory processor through TasksService.ExecuteCustomInventoryProcessor, passing
 * a run name, an array of filter/target Guids, a notification server address, an HTTPS flag and a
 * security token, and stores what comes back in a named data entry. Private fields hold the
 * settings, and designer properties expose them. WriteToStream and ReadFromStream persist the
 * fields under fixed string keys, so the two methods must use the same keys. Run resolves each
 * property against the IData it is given and throws on a null result unless MethodCanReturnNull is
 * set. GetAddedData declares the result entry.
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
    /// <summary>
    /// The "NS Config" and "Authentication" categories joined into the Notification Server page are
    /// the Category values on the server, HTTPS and token properties below, so keep these names in
    /// step with them.
    /// </summary>
    [PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" } ) ]
	[HideIfNSVersionNotRegistered( Alvovio.Workflow.Core.Version.NS_Version70 )]
    [PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" } )]
    [ComponentName("ExecuteCustomInventoryProcessorComponent (SMP 7)" ) ]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof( BaseBrarezaSinglePathWSComponent ) ) ]
    [PropertyPageJoin("Advanced", new string[] {"Others"})]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication"})]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class ExecuteCustomInventoryProcessorComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
	    // Holds the name of a data entry, not the token object; Run reads the token from data
	    // under this name.
	    private String _securityToken;
		// Starts from an empty InvalidReasonsList and adds nothing to it, so this method reports
		// no reasons of its own.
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
            // The HTTPS setting is stored under "_NSuseHTTPS" rather than its field name, and
            // ReadFromStream looks it up by that same key.
            stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

        public override void ReadFromStream( ObjectReadStream stream )
        {
            base.ReadFromStream( stream );
            // A missing or unreadable token entry is swallowed and leaves _securityToken
            // unchanged; the SecurityToken getter then supplies "[Global].NSAuthenticationToken"
            // if it is null or empty.
            try
            {
                _securityToken = stream.GetString( "_securityToken" );
            }
            catch{}
            // Read only when the key is present, so a stream without it keeps the field's initial
            // Boolean VariableOrValueDataType.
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

		public override void Run(IData data)
        {
            try
            {
                // Each input is resolved against this run's data, and the casts expect the types
                // named in the VariableType attributes: a string, a Guid array and a Boolean.
                string local_instanceName = (string)instanceName.GetValue(data);
                Guid[] local_AssignedResources = (Guid[])AssignedResources.GetValue(data);
                string local_notificationServerName = (NotificationServerName.GetValue(data) as String);
                Boolean local_useHttps = (Boolean)UseHTTPS.GetValue(data);
                // By default SecurityToken is "[Global].NSAuthenticationToken", so the token comes
                // from that data entry.
                ProxySecurityToken local_securityToken = (ProxySecurityToken)data[SecurityToken];
			    TasksService tasksService = new TasksService();

			    string result = ResultVariableName;
			    // The result is stored in data before the null checks, so when MethodCanReturnNull
			    // is true a null result stays in the entry and Run returns normally.
			    data[result] = tasksService.ExecuteCustomInventoryProcessor(local_instanceName, local_AssignedResources, local_notificationServerName, local_securityToken, local_useHttps);
                if (data[result] == null && MethodCanReturnNull)
                {
                    return;
                }
                if (data[result] == null && MethodCanReturnNull == false)
                {
                    Exception nullException = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                    {
                        LogError(data, nullException);
                    }
                    // This throw is inside the try, so the catch below also logs the message at
                    // debug level before rethrowing it.
                    throw nullException;
                }
            }
		    catch (Exception ex)
			{
                // Every failure, including the null-result exception, is logged by its message;
                // the bare throw rethrows the same exception with its stack trace.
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
				// If the field has been set to null it is recreated. If nothing is filled in, the
				// getter adds "[Global].NotificationServer" to the stored object itself, so the
				// default stays and WriteToStream writes it.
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
                // Both null and empty become the global token name, and the default is saved in
                // the field.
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
				IsValid(true);
			}
		}
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(System.String));


		[Category("Input")]
		[VariableType(typeof(System.Guid), true, false)]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[DisplayName("Assigned Filters/Targets")]
		public ArrayBuilderDataType AssignedResources
		{
			get
			{
				return _AssignedResources;
			}
			set
			{
				_AssignedResources = value;
				IsValid(true);
			}
		}
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));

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
		// False by default, so a null service result makes Run throw.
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
		private string _resultName = "ExecuteCustomInventoryProcessor_Result";

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			// Reads ResultVariableName each time it is called, so renaming the result changes the
			// declared entry; the entry is declared as a Guid.
			list.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
			return list.ToArray();
		}
	}
}
