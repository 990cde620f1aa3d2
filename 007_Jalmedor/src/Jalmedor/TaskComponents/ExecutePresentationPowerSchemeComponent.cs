namespace Jalmedor.TaskComponents
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using LorveTra;
    using JalteZa.Components.Default.Security;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;
    using Alvovio.Workflow.Core;

    /// <summary>
    /// Workflow step that starts a named presentation power-scheme run on the chosen filters or
    /// targets. The new run's Guid is stored under ResultVariableName, ready to be passed to the
    /// result-fetching steps.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("ExecutePresentationPowerSchemeComponent (SMP 7)")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Advanced", "Others")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V12)]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecutePresentationPowerSchemeComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        #region Configuration Properties

		private string _securityToken;
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(Guid));
		/// <summary>
		/// Sets or gets the Notification Server Name property
		/// </summary>
		[VariableType(typeof(string),false)]
		[PropertyIndex(1)]
		[Category("NS Config")]
		[DisplayName("Notification Server Address")]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				// The field can be null after ReadFromStream if the stream held no value for it,
				// so it is rebuilt here instead of being dereferenced.
				if (this.notificationServerName == null) 
				{
					this.notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// When nothing is configured, the getter falls back to the global server-address
				// variable. It adds that variable to the stored object, so the fallback is written
				// out on the next save.
				if (notificationServerName.IsFilledIn() == false)
				{
					notificationServerName.Variables.Add(@"[Global].NotificationServer");
				}
				return this.notificationServerName;
			}
			set { this.notificationServerName = value; }
		}

		/// <summary>
		/// Sets or gets the UseHTTPS property
		/// </summary>
		[VariableType(typeof(bool),false)]
		[PropertyIndex(2)]
		[Category("NS Config")]
		[DisplayName("Use HTTPS")]
		public VariableOrValueDataType UseHTTPS
		{
			get
			{
				if (this.useHttps == null) 
				{
					this.useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// With no value set, the HTTPS flag defaults to the global variable, the same way
				// the server address does.
				if (useHttps.IsFilledIn() == false)
				{
					useHttps.Variables.Add(@"[Global].NSUsesHTTPS");
				}
				return this.useHttps;
			}
			set { this.useHttps = value; }
		}

		/// <summary>
		/// Sets or gets the security token property
		/// </summary>
		[VariableType(typeof(ProxySecurityToken))]
		[PropertyIndex(1)]
		[Category("Authentication")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string SecurityToken 
		{ 
			set
			{
				_securityToken = value;
				this.IsValid(true);
			}
    		get
			{
				// A null or empty token name defaults to the global authentication-token variable.
				// Run reads the field directly, so this default only applies once the getter has
				// been called.
				if (string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
                
				return _securityToken;
			}
		}
       
        /// <summary>
		/// Sets or gets the instanceName property.
		/// </summary>
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		[Category("Input")]
		[DisplayName("Run Name")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; }
			set
			{

				_instanceName = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Sets or gets the AssignedResources property
		/// </summary>
		[VariableType(typeof(Guid), true,false)]
		[ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		[Category("Input")]
        [DisplayName("Assigned Filters/Targets")]
        public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set
			{

				_AssignedResources = value;
				this.IsValid(true);
			}
		}



		private bool _canReturnNull = false;
		/// <summary>
		/// Get or set the value that the method's result can be null
		/// </summary>
		[Category("output")]
		public bool MethodCanReturnNull
		{
			get { return _canReturnNull; }
			set { _canReturnNull = value; }
		}



		private string _resultName = "ExecutePresentationPowerScheme_Result";
		/// <summary>
		/// Sets or gets the result variable name
		/// </summary>
		[VariableType(typeof(Guid), false,true)]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
		public string ResultVariableName
		{
			set
			{
				_resultName = value;
				this.IsValid(true);
			}
			get { return _resultName; }
		}



		#endregion



		#region Overrides

		/// <summary>
		/// Overrides the RunValidation method
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasonList = new InvalidReasonsList();

			return reasonList.GetInvalidReasons();
		}

		/// <summary>
		/// Write the objects contained data to the stream
		/// </summary>
		/// <param name="stream">Stream to write to</param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", this.notificationServerName);
			stream.AddValue("_NSuseHTTPS", this.useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_AssignedResources", _AssignedResources);
		}

		/// <summary>
		/// Read the data for this object from the stream
		/// </summary>
		/// <param name="stream">the stream to read from</param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			try
			{
				// Older saved components may lack this key, so a read failure is ignored. The
				// field then stays null until the getter supplies the default name.
				_securityToken = stream.GetString("_securityToken");
			}
			catch
			{
			}
            // The HTTPS setting is read only when present, so data saved without it keeps the
            // field initializer's empty value.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (VariableOrValueDataType)stream.GetValue("_instanceName", typeof(VariableOrValueDataType));
			_AssignedResources = (ArrayBuilderDataType)stream.GetValue("_AssignedResources", typeof(ArrayBuilderDataType));
		}

        /// <summary>
        /// Method that executes during runtime.
        /// </summary>
        /// <param name="data">the IData object.</param>
		public override void Run(IData data)
		{
			try
			{
				string presentationName = (string)this.instanceName.GetValue(data);
				// The array builder yields one Guid per configured filter or target. Validation
				// rejects an empty builder at design time, but nothing here checks the resolved
				// array's length.
				Guid[] assignedResources = (Guid[])this.AssignedResources.GetValue(data);
				string nSname = this.NotificationServerName.GetValue(data) as string;
				bool nSHttps = (bool)this.UseHTTPS.GetValue(data);;
				// The token is looked up by the stored variable name, not through SecurityToken.
				// If _securityToken is still null, the default global name is not applied here.
				ProxySecurityToken token = (ProxySecurityToken)data[_securityToken];
				LorveTra.TasksService proxy = new TasksService();
				string resultVariableName = ResultVariableName;
				data[resultVariableName] = proxy.ExecutePresentationPowerScheme( presentationName,  assignedResources, nSname, token, nSHttps);
				// The result is written to the workflow data before this check. A rejected null is
				// therefore still left in the variable when the exception propagates.
				if (data[resultVariableName] == null && (!this.MethodCanReturnNull) )
				{
					Exception ex = new Exception("Null return is not allowed" );
					if (IsErrorEnabled) LogError(data,ex);
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// Every failure is logged at debug level and rethrown unchanged, so the step
				// itself fails.
				LogDebug(data,ex.Message);
				throw;
			}
		}
        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
			// The declared output type is Guid, matching the VariableType on ResultVariableName.
			// If the service's return type changes, both must change together.
			addedData.Add(new DataDefinition(this.ResultVariableName,typeof(Guid),false));
            return addedData.ToArray();
        }
        #endregion
    }
}
