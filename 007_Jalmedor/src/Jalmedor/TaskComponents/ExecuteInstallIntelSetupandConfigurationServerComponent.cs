/*
 * Defines a workflow task component that passes a run name and an array of filter/target GUIDs,
 * with a server address, HTTPS flag and authentication token, to the TasksService method of the
 * same name, then stores what it returns in a workflow variable. Each setting is held as a literal
 * value or a variable reference, and Run resolves it against the IData it is given. The server
 * address, HTTPS flag and token fall back to global variables when left blank. WriteToStream and
 * ReadFromStream persist the settings under fixed keys, and GetAddedData declares the result
 * variable so later steps can bind to it.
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
    
    [ComponentName("ExecuteInstallIntelSetupandConfigurationServerComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class ExecuteInstallIntelSetupandConfigurationServerComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
		/// <summary>
		/// Holds the name of the variable that contains the token, not the token itself; Run looks
		/// this name up in the data.
		/// </summary>
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));	
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));	
		private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
		private ArrayBuilderDataType _AssignedResources = new ArrayBuilderDataType(typeof(System.Guid));	
		private bool _canReturnNull = false;
		private string _resultName = "ExecuteInstallIntelSetupandConfigurationServer_Result";

        [DisplayName("Notification Server Address")]
        [Category("NS Config")]
        [VariableType(typeof(string), false)]
        [PropertyIndex(1)]
		public VariableOrValueDataType NotificationServerName
		{
			// Reading the property changes the field: an unfilled value gets the
			// [Global].NotificationServer variable added, so both Run and any designer read see
			// that fallback.
			get
			{
				if (notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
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
                // Null and empty both fall back to [Global].NSAuthenticationToken, and the
                // fallback is written into the field, so WriteToStream saves it once the getter
                // has run.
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
    
    
        protected override JalteZa.Framework.InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalids = new InvalidReasonsList();

            return invalids.GetInvalidReasons();
        }

		/// <summary>
		/// Base state is written first, and ReadFromStream also reads the base first. Each key here
		/// must match the key read there, including "_NSuseHTTPS" for useHttps, or saved components
		/// lose that setting. Fields are written directly, so a getter's default is saved only if a
		/// getter already ran.
		/// </summary>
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
            // A failed token read is ignored and the field keeps its current value; the getter
            // then turns a null or empty token into the global token variable.
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
			// The HTTPS setting is read only when its key exists, so a stream without it keeps the
			// initializer's value, which the getter then defaults to [Global].NSUsesHTTPS.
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
				string _instanceName= (string)instanceName.GetValue(data);


				System.Guid[] _AssignedResources= (System.Guid[])AssignedResources.GetValue(data);

				string NotificationServerName_value = NotificationServerName.GetValue(data) as string;

				// Unboxing throws NullReferenceException if the flag resolves to null.
				bool bool_UseHTTPS = (bool)UseHTTPS.GetValue(data);

				// With the default SecurityToken, the object stored under
				// "[Global].NSAuthenticationToken" is fetched and cast to ProxySecurityToken.
				ProxySecurityToken _securityToken = (ProxySecurityToken) data[this.SecurityToken];

				LorveTra.TasksService service = new LorveTra.TasksService();
				
				string _resultName =this.ResultVariableName;
				data[_resultName] = service.ExecuteInstallIntelSetupandConfigurationServer(_instanceName,_AssignedResources,NotificationServerName_value,_securityToken,bool_UseHTTPS);
				// With MethodCanReturnNull true, a null result ends Run normally. With it false,
				// Run logs the error when error logging is on and throws; the catch below then
				// logs the message at debug level and rethrows it.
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
    	    	throw ;
			}
		}
		
       /// <summary>
       /// Declares one variable, named by the current ResultVariableName and typed Guid; the name
       /// is read on each call, so a rename shows up the next time the designer asks.
       /// </summary>
       public DataDefinition[] GetAddedData()
        {
            var list = new List<DataDefinition>();
            list.Add(new DataDefinition(ResultVariableName, typeof(System.Guid), false));
            return list.ToArray();
        }
    }
}
