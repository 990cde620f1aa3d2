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
    /// Workflow step that fetches one machine's minimal power-scheme results for a run. The run is
    /// named by instanceGuid and the machine by resourceGuid; the result is stored under
    /// ResultVariableName.
    /// </summary>
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [ComponentName("GetMinimalPowerManagementSchemeResultsComponent (SMP 7)")]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
    [PropertyPageJoin("Advanced", "Others")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.V12)]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetMinimalPowerManagementSchemeResultsComponent : AbstractSinglePathProcessComponent, ISinglePathDataAdded
    {
        private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));
        
        #region Configuration Properties

		private string _securityToken;
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));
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
				// This is the same fallback as the server address: with no value set, the flag
				// comes from the global HTTPS variable at run time.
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
		/// sets or gets the instanceGuid property.
		/// </summary>
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set
			{

				_instanceGuid = value;
				this.IsValid(true);
			}
		}

		/// <summary>
		/// Sets or gets the resourceGuid property
		/// </summary>
		[VariableType(typeof(Guid))]
		[Category("Input")]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set
			{

				_resourceGuid = value;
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



		private string _resultName = "GetMinimalPowerManagementSchemeResults_Result";
		/// <summary>
		/// Sets or gets the result variable name
		/// </summary>
		[VariableType(typeof(MinimalPowerManagementSchemeOutput), false, true)]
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
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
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
            // field initializer's empty value. The getter then fills in the global variable.
            if (stream.ContainsValue("_NSuseHTTPS"))
            {
                this.useHttps = stream.GetValue<VariableOrValueDataType>("_NSuseHTTPS");
            }
			this.notificationServerName = (VariableOrValueDataType)stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(VariableOrValueDataType));
			_resourceGuid = (VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(VariableOrValueDataType));
		}

        /// <summary>
        /// Method that executes during runtime.
        /// </summary>
        /// <param name="data">the IData object.</param>
		public override void Run(IData data)
		{
			try
			{
				// The casts to Guid throw if a variable resolves to null or to another type. That
				// exception is logged at debug level by the catch below and then rethrown.
				Guid instanceGuid = (Guid)this.instanceGuid.GetValue(data);
				Guid resourceGuid = (Guid)this.resourceGuid.GetValue(data);
				string nSname = this.NotificationServerName.GetValue(data) as string;
				bool nSHttps = (bool)this.UseHTTPS.GetValue(data);;
				// The token is looked up by the stored variable name, not through SecurityToken.
				// If _securityToken is still null, the default global name is not applied here.
				ProxySecurityToken token = (ProxySecurityToken)data[_securityToken];
				LorveTra.TasksService proxy = new TasksService();
				string resultVariableName = ResultVariableName;
				data[resultVariableName] = proxy.GetMinimalPowerManagementSchemeResults( instanceGuid,  resourceGuid, nSname, token, nSHttps);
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
				// Every failure, including the null-return one, is logged at debug level and
				// rethrown unchanged, so the step itself fails.
				LogDebug(data,ex.Message);
				throw;
			}
		}
        #endregion

        #region ISinglePathDataAdded Members

        public DataDefinition[] GetAddedData()
        {
            List<DataDefinition> addedData = new List<DataDefinition>();
			// This declares the output variable and its type to the designer. It has to match the
			// VariableType on ResultVariableName and the type the service returns.
			addedData.Add(new DataDefinition(this.ResultVariableName,typeof(MinimalPowerManagementSchemeOutput),false));
            return addedData.ToArray();
        }
        #endregion
    }
}
