/*
 * Defines a workflow task component that sends a run name and an array of filter/target GUIDs to
 * the TasksService method of the same name, along with a server address, HTTPS flag and
 * authentication token, and stores the returned value in a workflow variable. Every input is a
 * literal-or-variable holder that Run resolves against the current IData. When left blank, the
 * three server settings default to global variables. Settings persist through WriteToStream and
 * ReadFromStream under fixed keys, and GetAddedData declares the result variable as a Guid.
 */
namespace Jalmedor.TaskComponents {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using JalteZa.Framework;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Core.Data.TypeEditors;
    using JalteZa.Core.PropertySheets;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    
    [ComponentName("ExecuteUpdateClientConfigurationComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteUpdateClientConfigurationComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded    {
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));	
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));	
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		/// <summary>
		/// Typed for Guid elements; Run casts the resolved value to Guid[], so the element type
		/// here and that cast must agree.
		/// </summary>
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));	
		private bool _canReturnNull = false;
		/// <summary>
		/// Default name of the result variable; Run writes the service result under it and
		/// GetAddedData advertises it.
		/// </summary>
		private string _resultName = "ExecuteUpdateClientConfiguration_Result";
        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// The fallback variable is added only while the holder is not filled in, so an
				// address set by the user is left alone.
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
	
        [DisplayName("Use HTTPS")]
        [Category("NS Config")]
        [VariableType(typeof(bool), false)]
        [PropertyIndex(2)]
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
		
        [PropertyIndex(1)]
        [Editor(typeof(VariableTypeEditor), typeof(UITypeEditor))]
        [VariableType(typeof(ProxySecurityToken))]
        [Category("Authentication")]
        public string SecurityToken
        {
            get
            {
                // Example: a component saved with an empty token reports
                // "[Global].NSAuthenticationToken" on first read and keeps that value from then
                // on.
                if (string.IsNullOrEmpty(this._securityToken))
                {
                    this._securityToken = "[Global].NSAuthenticationToken";
                }
                return this._securityToken;
            }
            set
            {
                this._securityToken = value;
                IsValid(true);
            }
        }
	
        [Category("Input")]
        [DisplayName("Run Name")]
		[VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
		public VariableOrValueDataType instanceName
		{
			get { return _instanceName; }
			set 
			{
				_instanceName = value;
				IsValid(true);
			}
		}
	
        [DisplayName("Assigned Filters/Targets")]
        [Category("Input")]
        [VariableType(typeof(Guid), true, false)]
        [ArrayBuilderNotEmptyRule("Array builder Assigned Filters/Targets must be filled in")]
		public ArrayBuilderDataType AssignedResources
		{
			get { return _AssignedResources; }
			set 
			{
				_AssignedResources = value;
				IsValid(true);
			}
		}
	
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return this._canReturnNull; }
            set  { this._canReturnNull = value; }
        }

        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(Guid), false , true)]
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
    
    
        /// <summary>
        /// Builds an empty InvalidReasonsList, so this override contributes no invalid reasons of
        /// its own.
        /// </summary>
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalids = new InvalidReasonsList();

            return invalids.GetInvalidReasons();
        }

		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceName", _instanceName);
            stream.AddValue("_AssignedResources", _AssignedResources);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // If the token key cannot be read, the exception is discarded and the getter's global
            // fallback applies at the next read.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
			// Only this key is checked before reading. The other keys are read without a check, so
			// a stream that lacks one of them fails in whatever way the stream's getters fail.
			if(stream.ContainsValue("_NSuseHTTPS")){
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
				// The local shadows the field of the same name for the rest of Run; a value that
				// is not a string throws InvalidCastException here.
				string _instanceName= (string)instanceName.GetValue(data);


				System.Guid[] _AssignedResources= (System.Guid[])AssignedResources.GetValue(data);

				// "as" gives null instead of throwing when the address does not resolve to a
				// string, and that null is passed on to the service.
				string NotificationServerName_value = NotificationServerName.GetValue(data) as string;

				bool bool_UseHTTPS = (bool)UseHTTPS.GetValue(data);

				ProxySecurityToken _securityToken = (ProxySecurityToken) data[this.SecurityToken];

				LorveTra.TasksService service = new LorveTra.TasksService();
				
				string _resultName =this.ResultVariableName;
				// The result is stored first, and the null checks below read it back from data.
				data[_resultName] = service.ExecuteUpdateClientConfiguration(_instanceName,_AssignedResources,NotificationServerName_value,_securityToken,bool_UseHTTPS);
				if (data[_resultName] == null && MethodCanReturnNull) return;
				if (data[_resultName] == null && !MethodCanReturnNull)
				{
					Exception nullResult = new Exception("Null return is not allowed");
					if (IsErrorEnabled) LogError(data, nullResult);
					throw nullResult;
				}

			}
			catch (Exception ex)
			{
				LogDebug(data, ex.Message);
    	    	// "throw;" rethrows the same exception with its stack trace, after its message has
    	    	// been logged at debug level.
    	    	throw ;
			}
		}

        public DataDefinition[] GetAddedData()
        {
            var list = new List<DataDefinition>();
            list.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return list.ToArray();
        }
    }
}
