/*
 * Two workflow components, each of which resolves its configured inputs against the run's data,
 * calls one operation on a LorveTra.TasksService proxy and stores the returned object in the data
 * under ResultVariableName. Both have the same shape. Property getters fill in global-variable
 * defaults for the notification server address, the HTTPS flag and the security token.
 * WriteToStream and ReadFromStream persist each setting under string keys that must match between
 * the two. Run makes the call and handles a null result, and GetAddedData declares the result
 * variable. The first component sends two Guids, while the second sends a run name, two Guids, a
 * string collection and an array of Guids to exclude.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;

using System;


using JalteZa.Core;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using Alvovio.Workflow.Core;
using LorveTra;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Components.Default.Security;

namespace Jalmedor.TaskComponents 
{
	/// <summary>
	/// Designer component that fetches licensing recalculation task results for one instance Guid
	/// and one resource Guid. The attributes name it, group its property categories into pages and
	/// tie it to Version.SMP70.
	/// </summary>
	[ComponentName("GetSoftwareProductLicensingRecalculationOperationTaskResultsComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced", new string[]{"Others"})]
	[PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegisteredAttribute(Alvovio.Workflow.Core.Version.SMP70)]
	public class GetSoftwareProductLicensingRecalculationOperationTaskResultsComponent : JalteZa.Core.AbstractSinglePathProcessComponent,
		IStorable,  ISinglePathComponent, IOrchestrationComponent, ISinglePathDataAdded,
		IValidWithNofication
	{

		#region Private Declarations

		// Holds a variable name, not the token itself, and Run looks the token up in the data
		// under this name. It stays null until it is set or until the SecurityToken getter
		// supplies its default.
		string _securityToken = null;
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
		private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

		// Each input is either a literal or a variable reference, and GetValue(data) resolves it
		// on every run.
		private VariableOrValueDataType _instanceGuid = new VariableOrValueDataType(typeof(System.Guid));
		private VariableOrValueDataType _resourceGuid = new VariableOrValueDataType(typeof(System.Guid));

		// When false, a null service result makes Run throw. When true, the null is left in the
		// data and Run returns normally.
		private bool _canReturnNull = false;
		// Default name of the data entry that receives the service result. GetAddedData publishes
		// the entry under whatever this holds.
		private string _resultName = "GetSoftwareProductLicensingRecalculationOperationTaskResults_Result";
		#endregion

		#region public properties
		#region NS Config
		[JalteZa.Core.VariableType(typeof(string), false)]
		[System.ComponentModel.Category("NS Config"), PropertyIndex(1), DisplayName("Notification Server Address")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
		{
			get
			{
				// Recreates the holder if a setter or ReadFromStream left it null, so this getter
				// does not return null.
				if(notificationServerName == null)
				{
					notificationServerName = new VariableOrValueDataType(typeof(string));
				}
				// An empty holder is pointed at the global notification server variable, so the
				// getter changes state. Because WriteToStream saves the field directly, this
				// default is stored only if the getter ran before saving.
				if(!notificationServerName.IsFilledIn())
				{
					notificationServerName.Variables.Add("[Global].NotificationServer");
				}
				return notificationServerName;
			}
			// Unlike the input and output setters, this setter does not call IsValid.
			set{ notificationServerName = value;}
		}

		[JalteZa.Core.VariableType(typeof(bool), false)]
		[System.ComponentModel.Category("NS Config"), PropertyIndex(2), DisplayName("Use HTTPS")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
		{
			get
			{
				if(useHttps == null)
				{
					useHttps = new VariableOrValueDataType(typeof(bool));
				}
				// Uses the same defaulting as NotificationServerName, but points at the global
				// HTTPS flag variable.
				if(!useHttps.IsFilledIn())
				{
					useHttps.Variables.Add("[Global].NSUsesHTTPS");
				}
				return useHttps;
			}
			set{ useHttps = value;}
		}
		#endregion

		#region Authentication
		[System.ComponentModel.Category("Authentication")]
		[JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[PropertyIndex(1)]
		public string SecurityToken
		{
			get 
			{
				// Null and empty both fall back to the global token variable name, and the
				// fallback is kept in the field.
				if(string.IsNullOrEmpty(_securityToken))
				{
					_securityToken = "[Global].NSAuthenticationToken";
				}
				return _securityToken;
			}
			set 
			{
				_securityToken = value;
				// Each input and output setter calls IsValid(true) after storing the new value.
				IsValid(true);
			}
		}
		#endregion

		#region Input
		[System.ComponentModel.Category("Input"), VariableType(typeof(System.Guid))]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceGuid
		{
			get { return _instanceGuid; }
			set {
				_instanceGuid = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("Input"), VariableType(typeof(System.Guid))]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType resourceGuid
		{
			get { return _resourceGuid; }
			set {
				_resourceGuid = value;
				IsValid(true);
			}
		}
		#endregion

		#region Output
		[System.ComponentModel.Category("output")]
		public bool MethodCanReturnNull
		{
			get{return _canReturnNull;}
			set{ _canReturnNull = value;}
		}

		// The VariableType names the service's output type. GetAddedData repeats that type, so the
		// two must stay in step.
		[JalteZa.Core.VariableType(typeof(LorveTra.SoftwareProductLicensingRecalculationOperationTaskOutput), false, true)]
		[System.ComponentModel.Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName
		{
			get{return _resultName;}
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}
		#endregion

		#endregion

		protected override InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidList = new InvalidReasonsList();

			return invalidList.GetInvalidReasons();
		}




		#region Interface Implementations
		#region IStorable Members
		public override void WriteToStream(ObjectWriteStream stream)
		{
			// Base state is written first, and ReadFromStream likewise reads the base first before
			// looking up its own entries by key.
			base.WriteToStream( stream );
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			// Stored under the key _NSuseHTTPS rather than the field name, and ReadFromStream must
			// use this same key.
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			stream.AddValue("_instanceGuid", _instanceGuid);
			stream.AddValue("_resourceGuid", _resourceGuid);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream( stream );
			// A missing or unreadable token entry is swallowed. The field keeps its current value,
			// so the getter can still supply its default.
			try{	_securityToken = stream.GetString("_securityToken");}catch{}
			// A stream without the HTTPS entry keeps the field initializer's empty holder, which
			// the UseHTTPS getter then points at the global variable.
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			// Read without a presence check, unlike the two entries above.
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			_resourceGuid = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_resourceGuid", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
		}
		#endregion


		#region run
		public override void Run( IData data )
		{
			try
			{
				//Get data 
				Guid instanceGuid_ = (System.Guid)instanceGuid.GetValue(data);
				// These casts unbox the resolved values. A null or non-Guid result throws here,
				// and the catch below logs and rethrows it.
				Guid resourceGuid_ = (System.Guid)resourceGuid.GetValue(data);
				// The as cast turns a non-string value into null instead of throwing.
				string NotificationServerName_ = NotificationServerName.GetValue(data) as string;
				bool UseHTTPS_ = (bool)this.UseHTTPS.GetValue(data);
				// SecurityToken holds a variable name, so the token object is fetched from the
				// data by that name and then cast.
				JalteZa.Components.Default.Security.ProxySecurityToken __proxySecurityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
					
				//Create WebService caller
				LorveTra.TasksService ws = new LorveTra.TasksService();
					
					
				//Call web service
				string __resultVariableName = ResultVariableName;
				// The result is written into the data before the null checks. A null result is
				// therefore stored even when Run goes on to throw.
				data[__resultVariableName] = ws.GetSoftwareProductLicensingRecalculationOperationTaskResults(instanceGuid_, resourceGuid_, NotificationServerName_, __proxySecurityToken, UseHTTPS_);

				// With MethodCanReturnNull true and a null result, Run returns and leaves the
				// entry null. With it false, the next block logs and throws.
				if ( data[__resultVariableName] == null && this.MethodCanReturnNull )
				{
					return;
				}
				if( data[__resultVariableName] == null && !this.MethodCanReturnNull )
				{
					Exception ex = new Exception("Null return is not allowed");
					// Error logging depends on IsErrorEnabled. The same exception is then logged
					// again at debug level by the catch below.
					if ( IsErrorEnabled ) LogError( data, ex );
					throw ex;
				}
			}
			catch(Exception ex)
			{
				LogDebug( data, ex.Message);
				// A bare throw keeps the original stack trace, so callers see the service, cast or
				// null failure unchanged.
				throw;
			}
		}
		#endregion

		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataList = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
			// Declares one entry, named by ResultVariableName, with the service's output type to
			// match what Run writes. Renaming the result variable changes this declaration too.
			dataList.Add( new JalteZa.Core.Data.DataDefinition ( ResultVariableName, typeof(LorveTra.SoftwareProductLicensingRecalculationOperationTaskOutput), false ));
			return dataList.ToArray();
		}
		#endregion
	}

	/// <summary>
	/// Designer component that runs a resource merge rule through the same TasksService. It takes a
	/// run name, a resource type, a resource type key, filter strings and Guids to exclude, and
	/// stores a Guid result.
	/// </summary>
	[ComponentName("ExecuteResourceMergeRuleComponent (SMP 7)")]
	[ComponentImage("BrarezaComponent.png", typeof(BaseBrarezaSinglePathWSComponent))]
	[ComponentCategory("Alvovio.SMP 7.Tasks")]
	[PropertyPageJoin("Configuration", new string[]{"headers", "Input", "Output"})]
	[PropertyPageJoin("Advanced", new string[]{"Others"})]
	[PropertyPageJoin("Notification Server", new string[]{"NS Config", "Authentication"})]
	[PropertyPageOrder(new string[]{"Configuration", "Input", "Output", "Notification Server", "Settings"})]
	[ShowMessageOnInitialCreate("This component currently works with filters/targets only.")]
	[HideIfNSVersionNotRegisteredAttribute(Alvovio.Workflow.Core.Version.SMP70)]
    public class ExecuteResourceMergeRuleComponent : JalteZa.Core.AbstractSinglePathProcessComponent,
        IStorable, ISinglePathComponent, IOrchestrationComponent, ISinglePathDataAdded,
        IValidWithNofication
    {

        #region Private Declarations

        string _securityToken = null;
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType notificationServerName = new VariableOrValueDataType(typeof(string));
        private JalteZa.Core.Data.DataTypes.VariableOrValueDataType useHttps = new VariableOrValueDataType(typeof(bool));

        private VariableOrValueDataType _instanceName = new VariableOrValueDataType(typeof(string));
        private VariableOrValueDataType _ResourceType = new VariableOrValueDataType(typeof(System.Guid));
        private VariableOrValueDataType _ResourceTypeKey = new VariableOrValueDataType(typeof(System.Guid));
        private VariableOrValueDataType _FilterStringsCollection = new VariableOrValueDataType(typeof(System.Collections.Specialized.StringCollection));
        // Unlike the other inputs, this is an ArrayBuilderDataType, and Run reads it back as a
        // Guid array.
        private ArrayBuilderDataType _ResourcesToExclude = new ArrayBuilderDataType(typeof(System.Guid));

        private bool _canReturnNull = false;
		// Default data entry name for the Guid that the merge rule call returns.
		private string _resultName = "ExecuteResourceMergeRule_Result";

		#endregion

		#region public properties
		#region NS Config
        [JalteZa.Core.VariableType(typeof(string), false)]
        [System.ComponentModel.Category("NS Config"), PropertyIndex(1), DisplayName("Notification Server Address")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType NotificationServerName
        {
            get
            {
                if(notificationServerName == null)
                {
                    notificationServerName = new VariableOrValueDataType(typeof(string));
                }
                if(!notificationServerName.IsFilledIn())
                {
                    notificationServerName.Variables.Add("[Global].NotificationServer");
                }
                return notificationServerName;
            }
            set{ notificationServerName = value;}
        }

        [JalteZa.Core.VariableType(typeof(bool), false)]
        [System.ComponentModel.Category("NS Config"), PropertyIndex(2), DisplayName("Use HTTPS")]
        public JalteZa.Core.Data.DataTypes.VariableOrValueDataType UseHTTPS
        {
            get
            {
                if(useHttps == null)
                {
                    useHttps = new VariableOrValueDataType(typeof(bool));
                }
                if(!useHttps.IsFilledIn())
                {
                    useHttps.Variables.Add("[Global].NSUsesHTTPS");
                }
                return useHttps;
            }
            set{ useHttps = value;}
        }
        #endregion

        #region Authentication
        [System.ComponentModel.Category("Authentication")]
        [JalteZa.Core.VariableType(typeof(JalteZa.Components.Default.Security.ProxySecurityToken))]
        [System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [PropertyIndex(1)]
        public string SecurityToken
        {
            get 
            {
                if(string.IsNullOrEmpty(_securityToken))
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
        #endregion

        #region Input
		// Shown as Run Name in the designer, and the not-empty rule carries the message for a
		// blank value.
		[System.ComponentModel.Category("Input"), VariableType(typeof(string))]
		[VariableOrValueNotEmptyRule("Variable Run Name must be filled in")]
        [DisplayName("Run Name")]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType instanceName 
		{
			get { return _instanceName; }
			set {
				_instanceName = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("Input"), VariableType(typeof(System.Guid))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType ResourceType 
		{
			get { return _ResourceType; }
			set {
				_ResourceType = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("Input"), VariableType(typeof(System.Guid))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType ResourceTypeKey 
		{
			get { return _ResourceTypeKey; }
			set {
				_ResourceTypeKey = value;
				IsValid(true);
			}
		}
		[System.ComponentModel.Category("Input"), VariableType(typeof(System.Collections.Specialized.StringCollection))]
		[VariableOrValueNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.VariableOrValueDataType FilterStringsCollection 
		{
			get { return _FilterStringsCollection; }
			set {
				_FilterStringsCollection = value;
				IsValid(true);
			}
		}
		// Carries an array-builder rule rather than the variable-or-value rule the other inputs
		// use.
		[System.ComponentModel.Category("Input"), VariableType(typeof(System.Guid), true, false)]
		[ArrayBuilderNotEmptyRule]
		public JalteZa.Core.Data.DataTypes.ArrayBuilderDataType ResourcesToExclude 
		{
			get { return _ResourcesToExclude; }
			set {
				_ResourcesToExclude = value;
				IsValid(true);
			}
		}
		#endregion

		#region Output
		[System.ComponentModel.Category("output")]
		public bool MethodCanReturnNull
		{
			get{return _canReturnNull;}
			set{ _canReturnNull = value;}
		}

		// The output type is System.Guid, the same type that GetAddedData declares for this
		// variable.
		[JalteZa.Core.VariableType(typeof(System.Guid), false, true)]
		[System.ComponentModel.Category("Output")]
		[StringNotEmptyRule("'Result Variable Name' must be supplied")]
		[System.ComponentModel.Editor(typeof(JalteZa.Core.Data.TypeEditors.VariableTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string ResultVariableName
		{
			get{return _resultName;}
			set
			{
				_resultName = value;
				IsValid(true);
			}
		}
		#endregion

		#endregion

		protected override InvalidReason[] RunValidation()
		{
			JalteZa.Framework.InvalidReasonsList invalidList = new InvalidReasonsList();

			return invalidList.GetInvalidReasons();
		}




		#region Interface Implementations
		#region IStorable Members
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream( stream );
			stream.AddValue("_securityToken", _securityToken);
			stream.AddValue("notificationServerName", notificationServerName);
			stream.AddValue("_NSuseHTTPS", useHttps);
			stream.AddValue("_canReturnNull", _canReturnNull);
			stream.AddValue("_resultName", _resultName);
			// Each of the five inputs is written under a key equal to its field name.
			// ReadFromStream reads them back by exactly these keys.
			stream.AddValue("_instanceName", _instanceName);
			stream.AddValue("_ResourceType", _ResourceType);
			stream.AddValue("_ResourceTypeKey", _ResourceTypeKey);
			stream.AddValue("_FilterStringsCollection", _FilterStringsCollection);
			stream.AddValue("_ResourcesToExclude", _ResourcesToExclude);
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream( stream );
			// Failure to read the token is ignored, so a stream lacking it still loads and the
			// getter default applies.
			try{	_securityToken = stream.GetString("_securityToken");}catch{}
			if(stream.ContainsValue("_NSuseHTTPS"))
			{
				useHttps = stream.GetValue<JalteZa.Core.Data.DataTypes.VariableOrValueDataType>("_NSuseHTTPS");
			}
			notificationServerName = (VariableOrValueDataType) stream.GetValue("notificationServerName", typeof(VariableOrValueDataType));
			_canReturnNull = stream.GetBoolean("_canReturnNull");
			_resultName = stream.GetString("_resultName");
			_instanceName = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_instanceName", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			_ResourceType = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_ResourceType", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			_ResourceTypeKey = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_ResourceTypeKey", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			_FilterStringsCollection = (JalteZa.Core.Data.DataTypes.VariableOrValueDataType)stream.GetValue("_FilterStringsCollection", typeof(JalteZa.Core.Data.DataTypes.VariableOrValueDataType));
			// Cast to ArrayBuilderDataType to match the field, while the other inputs are cast to
			// VariableOrValueDataType.
			_ResourcesToExclude = (JalteZa.Core.Data.DataTypes.ArrayBuilderDataType)stream.GetValue("_ResourcesToExclude", typeof(JalteZa.Core.Data.DataTypes.ArrayBuilderDataType));
		}
		#endregion


		#region run
		public override void Run( IData data )
		{
			try
			{
				//Get data 
				string instanceName_ = (string)instanceName.GetValue(data);
				Guid resourceType_ = (System.Guid)ResourceType.GetValue(data);
				Guid resourceTypeKey_ = (System.Guid)ResourceTypeKey.GetValue(data);
				System.Collections.Specialized.StringCollection filterStringsCollection_ = 
					(System.Collections.Specialized.StringCollection)FilterStringsCollection.GetValue(data);
				// The array builder resolves to a Guid array for the exclusion argument.
				Guid[] resourcesToExclude_ = (System.Guid[])ResourcesToExclude.GetValue(data);
				string NotificationServerName_ = NotificationServerName.GetValue(data) as string;
				bool UseHTTPS_ = (bool)this.UseHTTPS.GetValue(data);
				JalteZa.Components.Default.Security.ProxySecurityToken __proxySecurityToken = (JalteZa.Components.Default.Security.ProxySecurityToken)data[SecurityToken];
					
				//Create WebService caller
				LorveTra.TasksService ws = new LorveTra.TasksService();
					
					
				//Call web service
				string __resultVariableName = ResultVariableName;
				// Arguments follow the service signature order: run name, type, type key, filters
				// and exclusions, then server, token and HTTPS flag.
				data[__resultVariableName] = ws.ExecuteResourceMergeRule(instanceName_, resourceType_, resourceTypeKey_, 
					filterStringsCollection_, resourcesToExclude_, NotificationServerName_, __proxySecurityToken, UseHTTPS_);

				// Null handling matches the first component. The null result stays in the data,
				// and MethodCanReturnNull decides between returning and throwing.
				if ( data[__resultVariableName] == null && this.MethodCanReturnNull )
				{
					return;
				}
				if( data[__resultVariableName] == null && !this.MethodCanReturnNull )
				{
					Exception ex = new Exception("Null return is not allowed");
					if ( IsErrorEnabled ) LogError( data, ex );
					throw ex;
				}
			}
			catch(Exception ex)
			{
				// Only the message is logged, at debug level, before the exception is rethrown.
				LogDebug( data, ex.Message);
				throw;
			}
		}
		#endregion

		public JalteZa.Core.Data.DataDefinition[] GetAddedData()
		{
			System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition> dataList = new System.Collections.Generic.List<JalteZa.Core.Data.DataDefinition>();
			// Declared as Guid to match the VariableType on ResultVariableName and the value Run
			// stores.
			dataList.Add( new JalteZa.Core.Data.DataDefinition ( ResultVariableName, typeof(System.Guid), false ));
			return dataList.ToArray();
		}
		#endregion
	}
}
