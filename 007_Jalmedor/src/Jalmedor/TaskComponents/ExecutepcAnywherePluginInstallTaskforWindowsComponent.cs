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
	/// Designer component that starts the pcAnywhere plugin install task on the chosen filters or
	/// targets and stores the returned task instance id.
	/// </summary>
	[ComponentNameAttribute("ExecutepcAnywherePluginInstallTaskforWindowsComponent (SMP 7)")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[PropertyPageJoin("Configuration", "headers", "Input", "Output")]
	[PropertyPageJoin("Advanced", "Others")]
	[PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[ComponentImageAttribute("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.NS7)]
	public class ExecutepcAnywherePluginInstallTaskforWindowsComponent: AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded, IValidWithNofication
    {
        #region Private Fields

        /// <summary>
        /// Stays null until the SecurityToken getter or ReadFromStream sets it; Run reads this
        /// field directly.
        /// </summary>
        private string _securityToken = null;
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        /// <summary>
        /// Holds one Guid for each filter or target the task is assigned to.
        /// </summary>
        private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
        private bool _canReturnNull = false;
        private string _resultName = "ExecutepcAnywherePluginInstallTaskforWindows_Result";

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
                // A null can arrive through the setter or from the stream, so rebuild before use.
                if (notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                // The fallback is added to the stored field and is saved with the component on the
                // next write.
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
                // Re-runs validation so the designer's valid state follows each edit.
                IsValid(true);
            }
        }

        /// <summary>
        /// The value for the Notification Server instanceName parameter.
        /// </summary>
        [Category("Input")]
        [VariableType(typeof(string))] 
        [VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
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

        /// <summary>
		/// Gets and sets the input value
		/// </summary>
		[Category("Input")]
		[VariableType(typeof(Guid), true)]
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
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
        [VariableType(typeof(Guid), false, true)]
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
			// No extra checks are added here; the attribute rules on the properties carry the
			// required-field messages.
			InvalidReasonsList invalidReasons = new InvalidReasonsList();
			
			return invalidReasons.GetInvalidReasons();
		}

		/// <summary>
		/// Keys must match those in ReadFromStream exactly; renaming one drops the saved value on
		/// reload.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
            stream.AddValue("_securityToken", _securityToken);
            stream.AddValue("notificationServerName", notificationServerName);
            // The key differs from the field name; keep "_NSuseHTTPS" so saved workflows still
            // load.
            stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
            stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
           
			// A failed read is swallowed, leaving the field as is so the getter can fall back to
			// the global token.
			try
			{
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}

            // Only replaced when present, so older saves without this key resolve to the global
            // HTTPS variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType) stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
            _AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}
       
		/// <summary>
		/// Resolves the run name and targets, starts the task, and stores its instance id under
		/// ResultVariableName.
		/// </summary>
		public override void Run(IData data)
		{
			try
			{
				
                string _InstanceName = (string)instanceName.GetValue(data);
                // The array builder yields one Guid for each assigned filter or target; all of
                // them go to the service in a single call.
                Guid[] _assignedResources = (Guid[])AssignedResources.GetValue(data);
                string _NotificationServerName = NotificationServerName.GetValue(data) as string;
                bool _UseHTTPS = (bool)UseHTTPS.GetValue(data);
                // Looks up the token by the variable name held in the field, not through the
                // SecurityToken getter.
                JalteZa.Components.Default.Security.ProxySecurityToken securityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[_securityToken];
                LorveTra.TasksService webService = new LorveTra.TasksService();
                string _resultName = ResultVariableName;
				
					// The id stored here is the instance id that the results components take as
					// their instanceGuid input.
					data[_resultName] = (Guid)webService.ExecutepcAnywherePluginInstallTaskforWindows( _InstanceName, _assignedResources, _NotificationServerName, securityToken, _UseHTTPS
					
);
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
				// Logs only the message at debug level, then rethrows unchanged.
				LogDebug( data, ex.Message );
				throw;
			}
		}
		/// <summary>
		/// Declares the Guid result variable to later steps; the type must match the cast in Run.
		/// </summary>
		public DataDefinition[] GetAddedData()
		{
			List<DataDefinition> definitions = new List<DataDefinition>();

            definitions.Add(new DataDefinition(ResultVariableName, typeof(Guid), false));

			return definitions.ToArray();
		}

		#endregion Methods

	}
}
