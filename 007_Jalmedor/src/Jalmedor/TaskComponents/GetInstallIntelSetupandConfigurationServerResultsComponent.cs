/*
 * Defines a workflow task component that gets a result object from the TasksService method of the
 * same name, given two GUIDs (instanceGuid and resourceGuid) plus a server address, HTTPS flag and
 * authentication token. Properties hold literal values or variable references that Run resolves
 * against the current IData; the server settings fall back to global variables when unset. The
 * object returned is stored under ResultVariableName. GetAddedData declares that variable with the
 * service's output type, so later steps can read it.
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
    
    [ComponentName("GetInstallIntelSetupandConfigurationServerResultsComponent (SMP 7)")]
    [ComponentCategory("Alvovio.SMP 7.Tasks")]
    [HideIfNSVersionNotRegistered(Alvovio.Workflow.Core.Version.v7)]
    [ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
    [PropertyPageJoin("Configuration", "headers", "Input", "Output")]
    [PropertyPageJoin("Notification Server", "NS Config", "Authentication")]
    [PropertyPageJoin("Advanced", "Others")]
	[PropertyPageOrder("Configuration", "Input", "Output", "Notification Server", "Settings")]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
    public class GetInstallIntelSetupandConfigurationServerResultsComponent : AbstractSinglePathProcessComponent, IStorable, ISinglePathDataAdded {
		private string _securityToken;
		private VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));	
		private VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));	
		/// <summary>
		/// Both GUID holders are typed Guid, and Run unboxes their resolved values into Guid
		/// locals.
		/// </summary>
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(Guid));	
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(Guid));	
		private bool _canReturnNull = false;
		private string _resultName = "GetInstallIntelSetupandConfigurationServerResults_Result";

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
				// Leaving the flag unfilled makes the getter bind it to the [Global].NSUsesHTTPS
				// variable instead of a literal.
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
	
        /// <summary>
        /// Unlike the run-name and array inputs in the sibling task components, neither GUID input
        /// carries a not-empty rule, so an unset GUID is caught only when Run unboxes it.
        /// </summary>
        [Category("Input")]
		[VariableType(typeof(Guid))]
		public VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set
			{
				_instanceGuid = value;
				IsValid(true);
			}
		}
	
        [Category("Input")]
		[VariableType(typeof(Guid))]
		public VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set
			{
				_resourceGuid = value;
				IsValid(true);
			}
		}
	
        [Category("output")]
        public bool MethodCanReturnNull
        {
            get { return this._canReturnNull; }
            set  { this._canReturnNull = value; }
        }

        /// <summary>
        /// The VariableType attribute here and the type in GetAddedData both name the output type,
        /// and they must stay in step so the designer shows the variable with the type Run stores.
        /// </summary>
        [Category("Output")]
        [Editor(typeof(VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[VariableType(typeof(LorveTra.InstallIntelSetupandConfigurationServerOutput), false , true)]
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
		/// Keys must match ReadFromStream exactly. "_NSuseHTTPS" differs from the field name, so
		/// renaming the field must not change the key.
		/// </summary>
		public override void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
            stream.AddValue("_instanceGuid", _instanceGuid);
            stream.AddValue("_resourceGuid", _resourceGuid);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            try
            {
                _securityToken = stream.GetString("_securityToken");
            }
            catch
            {
            }
			// A stream saved without this key leaves the field at its initial unfilled holder, and
			// the getter then points it at the global HTTPS variable.
			if(stream.ContainsValue("_NSuseHTTPS")){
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
				// The unboxing cast throws NullReferenceException on a null value and
				// InvalidCastException on a value that is not a Guid; both go to the catch below.
				Guid _instanceGuid= (Guid)instanceGuid.GetValue(data);


				Guid _resourceGuid= (Guid)resourceGuid.GetValue(data);

				string NotificationServerName_value = NotificationServerName.GetValue(data) as string;

				bool bool_UseHTTPS = (bool)UseHTTPS.GetValue(data);

				// SecurityToken names a variable, "[Global].NSAuthenticationToken" by default, and
				// the object found under that name is cast to ProxySecurityToken.
				ProxySecurityToken _securityToken = (ProxySecurityToken) data[this.SecurityToken];

				LorveTra.TasksService service = new LorveTra.TasksService();
				
				string _resultName =this.ResultVariableName;
				data[_resultName] = service.GetInstallIntelSetupandConfigurationServerResults(_instanceGuid,_resourceGuid,NotificationServerName_value,_securityToken,bool_UseHTTPS);
				// A null result is accepted silently only when MethodCanReturnNull is true;
				// otherwise it is logged when error logging is on, then thrown.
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
       /// Returns a single definition, named by ResultVariableName at call time, so later steps can
       /// bind to the stored result object.
       /// </summary>
       public DataDefinition[] GetAddedData()
        {
            var list = new List<DataDefinition>();
            list.Add(new DataDefinition(ResultVariableName, typeof(LorveTra.InstallIntelSetupandConfigurationServerOutput), false));
            return list.ToArray();
        }
    }
}
