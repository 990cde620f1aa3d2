using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Principal;
using System.Security;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using LorveTra;
using System.Drawing.Design;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Components.Default.Flow;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;

namespace Jalmedor.TaskComponents
{
    /// <summary>
    /// This component currently works with filters/targets only.
    /// </summary>
    [ComponentName("ExecuteImportPatchDataforNovellComponent (SMP 7)"),
    PropertyPageJoin("Configuration", new string[] { "headers", "Input", "Output" }),
    PropertyPageJoin("Notification Server", new string[] { "NS Config", "Authentication" }),
	PropertyPageJoin("Advanced", new string[] { "Others" }),
    PropertyPageOrder(new string[] { "Configuration", "Input", "Output", "Notification Server", "Settings" }),
    ComponentCategory("Alvovio.SMP 7.Tasks"),
    ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent)),
    HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.Version7),
    ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteImportPatchDataforNovellComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        // Holds the name of the workflow variable that carries the proxy token, not the token
        // itself; Run looks the token up in the data by this name.
        private string _securityToken;
		private VariableOrValueDataType notificationServerName
            = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps
            = new VariableOrValueDataType(typeof(bool));
		#region NS Config Properties

        [PropertyIndex(1)]
        [DisplayName("Notification Server Address")]
        [VariableType(typeof(string), false)]
        [Category("NS Config")]
        public VariableOrValueDataType NotificationServerName
        {
            get 
			{
				// The field can be null after ReadFromStream when the stream has no entry for it,
				// so the getter recreates it before use.
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// An empty value falls back to the global notification server variable, so a new
				// component points at the server configured for the project.
				if (!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
            set { notificationServerName = value; }
        }

        [PropertyIndex(2)]
        [DisplayName("Use HTTPS")]
        [VariableType(typeof(bool), false)]
        [Category("NS Config")]
        public VariableOrValueDataType UseHTTPS
        {
            get 
			{
				if (useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// An empty value falls back to the global HTTPS flag, so the protocol follows the
				// project setting unless overridden.
				if (!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps; 
			}
            set { useHttps = value; }
        }
		#endregion

        #region Configuration Properties

        [PropertyIndex(1)]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        public string SecurityToken
        {
            get 
			{
				// A null or empty token name is replaced by the global authentication token
				// variable, so the getter never returns an empty name.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken; 
			}
            set
            {
                _securityToken = value;
                // Revalidates so the designer's invalid markers update as soon as the value
                // changes.
                IsValid(true);
            }
        }
		#endregion

        #region Input Configuration Properties

        private VariableOrValueDataType _instanceName
            = new VariableOrValueDataType(typeof(string));
        
        [VariableType(typeof(string))]
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [Category("Input")]
        [DisplayName("Run Name")]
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

        private VariableOrValueDataType _SelectedChannels
            = new VariableOrValueDataType(typeof(string));

        [VariableType(typeof(string))]
        [VariableOrValueNotEmptyRule()]
        [Category("Input")]
        public VariableOrValueDataType SelectedChannels
        {
            get
            {
                return _SelectedChannels;
            }
            set
            {
                _SelectedChannels = value;
                IsValid(true);
            }
        }

        #endregion

        #region Output Configuration Properties

        private bool _canReturnNull = false;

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

		// Default name of the workflow variable that receives the web service result; the designer
		// can rename it.
		private string _resultName = "ExecuteImportPatchDataforNovell_Result";

		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
        [VariableType(typeof(System.Guid), false, true)]
		public string ResultVariableName
		{
			get { return _resultName; }
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}
        #endregion

        // Returns no reasons of its own; the rule attributes on the properties carry the checks.
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalidItems = new InvalidReasonsList();
            return invalidItems.GetInvalidReasons();
        }


        // Keys written here must match those read in ReadFromStream; renaming one drops that
        // setting from saved workflows.
        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
            stream.AddValue("_NSuseHTTPS", useHttps);
            stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_SelectedChannels", _SelectedChannels);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // A missing or unreadable token entry is ignored and the field stays null, which the
            // SecurityToken getter turns into the global token name.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch { }
            // Saved data without the HTTPS entry keeps the default field, and the UseHTTPS getter
            // then fills in the global flag.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
			notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));

            _canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_SelectedChannels = (VariableOrValueDataType)stream.GetValue("_SelectedChannels", typeof(VariableOrValueDataType));
        }

        // Reads the inputs, calls the web service and stores its return in the result variable;
        // every failure is logged at debug level and rethrown.
        public override void Run(IData data)
        {
            try
            {
                // get local variables from component values 
                String instanceName = (String)this.instanceName.GetValue(data);
                String selectedChannels = (String)this.SelectedChannels.GetValue(data);
                String notificationServerName = this.NotificationServerName.GetValue(data) as String;
                // The cast throws if the HTTPS value resolves to null or to a value that is not a
                // bool.
                bool useHttps = (System.Boolean)this.UseHTTPS.GetValue(data);
                // Uses the raw field, not the SecurityToken property, so the global default
                // applies here only if the property getter has run before.
                ProxySecurityToken securityToken = (ProxySecurityToken)data[_securityToken];

                // create the proxy object
                TasksService proxyInstance = new LorveTra.TasksService();

                // call the WS method
				System.Guid proxyReturn;

				proxyReturn = proxyInstance.ExecuteImportPatchDataforNovell( instanceName, selectedChannels, notificationServerName, securityToken, useHttps );
				data[ResultVariableName] = proxyReturn;
                // The check reads back from the data, so a null return fails the run unless the
                // designer set MethodCanReturnNull.
                if (data[ResultVariableName] == null && !MethodCanReturnNull)
                {
                    // can not return a null value
                    // throw an exception
                    Exception ex = new Exception("Null return is not allowed");
                    if (IsErrorEnabled)
                    {
                        LogError(data, ex);
                    }
                    throw ex;
                }
                else if (data[ResultVariableName] == null && MethodCanReturnNull)
                {
                    // return value is null, but that is ok
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged here; rethrowing with a bare throw keeps the original
                // stack trace.
                this.LogDebug(data, ex.Message);
                // Log the exception with an option of rethrowing it out
                throw;
            }
        }

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> definition = new List<DataDefinition>();
            // Declares the result variable to the designer so later components can bind to it.
            definition.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return definition.ToArray();
        }
        #endregion
    }
}
