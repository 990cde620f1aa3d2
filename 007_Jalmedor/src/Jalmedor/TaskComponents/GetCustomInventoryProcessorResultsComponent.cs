/*
 * Fetches the results of a custom inventory processor run through
 * TasksService.GetCustomInventoryProcessorResults, keyed by a run Guid and a resource Guid, and
 * stores the CustomInventoryProcessorOutput it returns in a named data entry. The notification
 * server address, HTTPS flag and token name fall back to global workflow variables when left
 * unset. WriteToStream and ReadFromStream persist every setting under fixed keys that must match
 * between them. Run resolves the inputs from the current IData, calls the service and throws on a
 * null result unless MethodCanReturnNull is set. GetAddedData declares the result entry with its
 * output type.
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
    [ComponentName("GetCustomInventoryProcessorResultsComponent (SMP 7)" ) ]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ComponentImage("BrarezaComponent.png", typeof( BaseBrarezaSinglePathWSComponent ) ) ]
    [PropertyPageJoin("Advanced", new string[] {"Others"})]
    [PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication"})]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	public class GetCustomInventoryProcessorResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded
	{
	    private String _securityToken;

		// The list is returned as created, with no reasons added here.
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
            // Persisted under "_NSuseHTTPS", the key ReadFromStream checks for.
            stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			// Both Guid inputs are stored as VariableOrValueDataType objects, the same type
			// ReadFromStream casts them back to.
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

        public override void ReadFromStream( ObjectReadStream stream )
        {
            base.ReadFromStream( stream );
            // Reading the token name is allowed to fail silently; the field keeps its value and
            // the getter supplies the global default if it is null or empty.
            try
            {
                _securityToken = stream.GetString( "_securityToken" );
            }
            catch{}
            // Only read when present; otherwise useHttps keeps its initial Boolean
            // VariableOrValueDataType.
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

		public override void Run(IData data)
        {
            try
            {
                // Both Guid inputs are unboxed directly from the resolved values, so each must
                // resolve to a Guid.
                Guid local_instanceGuid = (Guid)instanceGuid.GetValue(data);
                Guid local_resourceGuid = (Guid)resourceGuid.GetValue(data);
                string local_notificationServerName = (NotificationServerName.GetValue(data) as String);
                Boolean local_useHttps = (Boolean)UseHTTPS.GetValue(data);
                // The token is looked up in data by the entry name held by SecurityToken, which
                // defaults to "[Global].NSAuthenticationToken".
                ProxySecurityToken local_securityToken = (ProxySecurityToken)data[SecurityToken];
			    TasksService tasksService = new TasksService();

			    string result = ResultVariableName;
			    // The output is stored before the null checks, so an allowed null result remains
			    // in the data entry.
			    data[result] = tasksService.GetCustomInventoryProcessorResults(local_instanceGuid, local_resourceGuid, local_notificationServerName, local_securityToken, local_useHttps);
                if (data[result] == null && MethodCanReturnNull)
                {
                    return;
                }
                // A disallowed null is logged as an error when error logging is enabled, then
                // thrown inside the try, so the catch logs its message at debug level and rethrows
                // it unchanged.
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
				// The null check restores a value after a null assignment. An unfilled value then
				// gets "[Global].NotificationServer" added to its Variables list, which changes
				// the stored object.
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
				// Follows the same pattern, defaulting to "[Global].NSUsesHTTPS".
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
                // The global default replaces a null or empty name and is kept in the field.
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

		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get
			{
				return _instanceGuid;
			}
			set
			{
				_instanceGuid = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));

		[VariableType(typeof(System.Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get
			{
				return _resourceGuid;
			}
			set
			{
				_resourceGuid = value;
				IsValid(true);
			}
		}
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));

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
		// False by default, so a null result makes Run throw.
		private bool _canReturnNull = false;

		[Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(CustomInventoryProcessorOutput), false, true)]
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
		private string _resultName = "GetCustomInventoryProcessorResults_Result";

		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> list = new List<DataDefinition>();
			// Uses the current ResultVariableName, so a renamed result is declared under its new
			// name.
			list.Add(new DataDefinition(ResultVariableName, typeof(CustomInventoryProcessorOutput), false));
			return list.ToArray();
		}
	}
}
