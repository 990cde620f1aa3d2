using System;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;

using JalteZa.Core;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.ComponentSummarySystem;
using JalteZa.Core.Condition;
using JalteZa.Core.Condition.WebServices;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework;

using Alvovio.Workflow.Core;

using JalteZa.Components.Default.Security;


namespace Jalmedor.TaskComponents
{
	/// <summary>
	/// Designer component that fetches one resource's result of a task run from the management
	/// server's task web service and stores it in the result variable.
	/// </summary>
	[ComponentNameAttribute("GetStartIntelSetupandConfigurationServerserviceResultsComponent (SMP 7)")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	public class GetStartIntelSetupandConfigurationServerserviceResultsComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, IValidWithNofication
    {
        #region Private Fields

        /// <summary>
        /// Stays null until the SecurityToken getter or ReadFromStream sets it; Run reads this
        /// field directly, not the property.
        /// </summary>
        private string _securityToken = null;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
        private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
        private bool _canReturnNull = false;
        private string _resultName = "GetStartIntelSetupandConfigurationServerserviceResults_Result";

        #endregion Private Fields

        #region Properties

        /// <summary>
        /// The getter never hands back an empty value: an unset address falls back to the global
        /// NotificationServer variable.
        /// </summary>
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [PropertyIndex(1)]
        [VariableType(typeof(string))] 
        /// <summary>
        /// The name of the Notification Server.
        /// </summary>
        public VariableOrValueDataType NotificationServerName
        {
            get
            {
                // A null can arrive through the setter or through ReadFromStream when the stream
                // holds no value, so rebuild before use.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // Adding the global variable here changes the stored field, so the fallback is
                // saved with the component on the next write.
                if (!notificationServerName.IsFilledIn())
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

        /// <summary>
        /// Same fallback rule as the server address, using the global NSUsesHTTPS variable.
        /// </summary>
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [PropertyIndex(2)]
        [VariableType(typeof(bool))]
        /// <summary>
        /// True, if NS uses HTTPS.
        /// </summary>
        public VariableOrValueDataType UseHTTPS
        {
            get
            {
                // Rebuilt for the same reason as the server address: a null can come from the
                // setter or from the stream.
                if (useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if (!useHttps.IsFilledIn())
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

        /// <summary>
        /// The security token to be used for executing the web service.
        /// </summary>
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get
            {
				// The default is written into the field, so once read, the global token name is
				// what gets saved.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}

                return _securityToken;
            }
            set
            {
                _securityToken = value;
                // The input setters re-run validation so the designer's valid state follows each
                // edit.
                IsValid(true);
            }
        }

        /// <summary>
        /// The value for the Notification Server instanceGuid parameter.
        /// </summary>
        [Category("Input")]
        [VariableType(typeof(Guid))] 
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

        /// <summary>
        /// The value for the Notification Server resourceGuid parameter.
        /// </summary>
        [Category("Input")]
        [VariableType(typeof(Guid))] 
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


		/// <summary>
		/// Gets and sets a value indicating whether the method that this component will execute can return null
		/// </summary>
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

        /// <summary>
		/// Gets and sets the result variable to store the result of the executed method
		/// </summary>
		[Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(LorveTra.StartIntelSetupandConfigurationServerserviceOutput), false, true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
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

        #endregion Properties
		
		#region Overridden Methods

		/// <summary>
		/// Performs validation on the component propertes and sets the valid property as required
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			// No extra checks are added here; the list comes back empty.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			return invalidReasons.GetInvalidReasons();
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Keys must match those in ReadFromStream exactly; renaming one drops the saved value
			// on reload.
			base.WriteToStream (stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key differs from the field name; keep "_NSuseHTTPS" so saved workflows still
            // load.
            stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
           
			// A failed read is swallowed, so the field keeps its current value and the getter
			// later falls back to the global token.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

            // Only replaced when present, so workflows saved without this key keep the default and
            // resolve to the global HTTPS variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType) stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
            _resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}
       
		/// <summary>
		/// Resolves every input against the running data, calls the service, and stores the result
		/// under ResultVariableName.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				
                // These locals shadow the fields of the same name; the values come from the
                // properties, resolved against the run's data.
                Guid _instanceGuid = (Guid)instanceGuid.GetValue(data);
                Guid _resourceGuid = (Guid)resourceGuid.GetValue(data);
                string _NotificationServerName = NotificationServerName.GetValue(data) as string;
                // The cast throws if the variable resolves to nothing, and the catch below logs it
                // before rethrowing.
                bool _UseHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looks up the token by the variable name held in the field, not through the
                // SecurityToken getter.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                LorveTra.TasksService webService = new LorveTra.TasksService();
                string _resultName = ResultVariableName;
                
                    data[_resultName] = (LorveTra.StartIntelSetupandConfigurationServerserviceOutput)webService.GetStartIntelSetupandConfigurationServerserviceResults( _instanceGuid, _resourceGuid, _NotificationServerName, securityToken, _UseHTTPS
					
);
					// A null result is accepted only when MethodCanReturnNull is set; the variable
					// is then left holding null.
					if (data[_resultName] == null && MethodCanReturnNull)
					{
						return;
					}

					if (data[_resultName] == null && !MethodCanReturnNull)
					{
						Exception e = new Exception("Null return is not allowed");
						if (IsErrorEnabled)
							LogError(data, e);

						throw e;
					}
			}
			catch (Exception ex)
			{
				// Logs only the message at debug level, then rethrows unchanged so the workflow
				// sees the original exception.
				LogDebug( data, ex.Message );
				throw;
			}
		}
		/// <summary>
		/// Declares the result variable to later steps; its type must match the cast in Run.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();

			definitions.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.StartIntelSetupandConfigurationServerserviceOutput), false));

			return definitions.ToArray();
		}

		#endregion Methods

	}
}
